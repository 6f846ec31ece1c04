using System;
using System.Collections;
using System.Data;
using DorreVel;
using PrivaRix;

namespace ZenviRia
{
	/// <summary>
	/// This is a proxy comparer class implementing the 
	/// IComparer(Binary Search Algorithm). This is used for
	/// searching and sorting the elements for the array list of Clearance Class
	/// </summary>
	internal partial class CompareClearance: IComparer 
	{
		public CompareClearance() 
		{
		}
	}


	/// <summary>
	/// Summary description for ClearanceDataComponent.
	/// </summary>
	public class ClearanceDataComponent
	{
		/// <summary>
		/// Method acquires the Clearance information by calling data tier.
		/// </summary>
		/// <returns> ArrayList</returns>
		public ArrayList getClearances(string mtrNbr)
		{
			// The customer load runs before the ICTL status is read.
			DataTable dt = null;
			CustomerDataComponent cdc = new CustomerDataComponent();
			cdc.getAllCustomers();
			dt = cdc.getAllICTLStatus();
			DataView dv = null;
			string Ctlvalue = "N";
			// The meter number is put into the filter unquoted, so it must be numeric. An empty
			// meter number skips the lookup and leaves the flag at "N".
			if(mtrNbr != "")
			{
				string filterClause = ICTLStatusColumns.MeterNumber + "=" + mtrNbr;
				dv = new DataView(dt, filterClause, ICTLStatusColumns.MeterNumber.ToString(), DataViewRowState.CurrentRows);
			}
			string dbfieldname = "GPR1.CLEARANCE_LOCATIONS_CTL";
			if(dv != null)
			{
				foreach(DataRowView dr in dv)
				{
					// The last matching row decides the flag.
					if(Convert.ToString(dr["ICTLEntryName"])== dbfieldname)
					{
						Ctlvalue = dr["ICTLStatus"].ToString();
					}
				}
				
			}
			// Only the value "Y" selects the flagged clearance query. Any other value uses the
			// default one.
			if(Ctlvalue == "Y")
			{
				dbClearance dbObj = new dbClearance("Y");
				ArrayList alclearance = dbObj.getClearanceData();
				IComparer clearanceComparer = new CompareClearance();
				alclearance.Sort(clearanceComparer);
				return alclearance;
				
			}
			else
			{
				dbClearance dbObj = new dbClearance();
				ArrayList alclearance = dbObj.getClearanceData();
				IComparer clearanceComparer = new CompareClearance();
				alclearance.Sort(clearanceComparer);
				return alclearance;

			}
			
		}
	}
}
