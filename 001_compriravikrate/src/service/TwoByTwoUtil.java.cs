/*
 * Translates between a three-character combo code and its service code plus packaging letter,
 * using a linear search over one fixed table. Each row holds the combo code, service code,
 * packaging type and a fourth column "1" that only main prints. get2X2 and getComboCd invert each
 * other over the table, but they differ on a miss: get2X2 returns null and getComboCd returns an
 * empty string.
 */
using System;

namespace com.priravik.rate.service
{
	/// <summary> TwoByTwoUtil - handles conversion of combo_cd (fying services
	/// 02 and package types 02) to and from two separate service and packaging types
	/// (e.g. combo_cds 12P and 08M to/from service services 12 and 08 and packaging types P and M)
	/// </summary>
	//--------------------------------------------------------------
	public class TwoByTwoUtil
	{
		/// <summary>
		/// Twelve rows: four service codes (08, 17, 0T, 12), each paired with packaging T, M and P,
		/// and every combo code and every service/packaging pair appears once.
		/// </summary>
		private static readonly System.String[][] twoByTwoToCombo = new System.String[][]{new System.String[]{"82T", "08", "T", System.Convert.ToString('1')}, new System.String[]{"82M", "08", "M", System.Convert.ToString('1')}, new System.String[]{"82P", "08", "P", System.Convert.ToString('1')}, new System.String[]{"86T", "17", "T", System.Convert.ToString('1')}, new System.String[]{"86M", "17", "M", System.Convert.ToString('1')}, new System.String[]{"86P", "17", "P", System.Convert.ToString('1')}, new System.String[]{"96T", "0T", "T", System.Convert.ToString('1')}, new System.String[]{"96M", "0T", "M", System.Convert.ToString('1')}, new System.String[]{"96P", "0T", "P", System.Convert.ToString('1')}, new System.String[]{"07P", "12", "P", System.Convert.ToString('1')}, new System.String[]{"07M", "12", "M", System.Convert.ToString('1')}, new System.String[]{"07T", "12", "T", System.Convert.ToString('1')}};
		
		/// <summary>
		/// Example: "82T" gives {"08", "T"}; matching is exact and case-sensitive.
		/// </summary>
		public static System.String[] get2X2(System.String comboCd)
		{
			for (int i = 0; i < twoByTwoToCombo.Length; i++)
			{
				if (twoByTwoToCombo[i][0].Equals(comboCd))
				{
					int cnt = 2;
					System.String[] combos = new System.String[cnt];
					combos[0] = twoByTwoToCombo[i][1];
					combos[1] = twoByTwoToCombo[i][2];
					return combos;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Example: service "12" with packaging "P" gives "07P"; both parts must match in the same
		/// row.
		/// </summary>
		public static System.String getComboCd(System.String baseServiceCd, System.String packagingType)
		{
			for (int i = 0; i < twoByTwoToCombo.Length; i++)
			{
				if (twoByTwoToCombo[i][1].Equals(baseServiceCd) && twoByTwoToCombo[i][2].Equals(packagingType))
					return twoByTwoToCombo[i][0];
			}
			return "";
		}

		/// <summary>
		/// Prints every row as comma-separated text, for example "82T,08,T,1".
		/// </summary>
		public static void  main(System.String[] args)
		{
			for (int i = 0; i < twoByTwoToCombo.Length; i++)
			{
				System.String combo = twoByTwoToCombo[i][0];
				System.String svc = twoByTwoToCombo[i][1];
				System.String pkg = twoByTwoToCombo[i][2];
				System.String res = twoByTwoToCombo[i][3];
				java.lang.System.@out.println(combo + "," + svc + "," + pkg + "," + res);
			}
		}
	}
}
