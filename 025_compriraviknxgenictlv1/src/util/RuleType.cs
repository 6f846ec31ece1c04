namespace com.priravik.nxgen.ictl.v1.util {
	using System;
	using System.Text;

	/// <summary> 
	/// The root class for manifest rule type objects, implements Serializable interface.
	/// <p>
	/// <em> GENERATED CODE - DO NOT EDIT</em>
	/// </summary>
	[Serializable]
	public class RuleType:java.io.Serializable {
		private const long serialVersionUID = 1L;

		public Char type;

		/// <param name="type">-- the rule type.</param>
		public RuleType(Char type) {
			this.type = type;
		}

		/// <returns>the rule type.</returns>
		public virtual Char getType() {
			return this.type;
		}

		/// <returns>the rule type as a String.</returns>
		public virtual String stringValue() {
			return this.type.ToString();
		}


		public static Boolean contains(String s, Char value) {
			return (s.IndexOf(value) > -1);
		}

		public static Char[] getValues(String s) {
			return s.ToCharArray();
		}

		public static String valuesToString(String s) {
			StringBuilder sb = new StringBuilder();
			String sep = "";
			for (Int32 i = 0; i < (s).Length; i++) {
				sb.Append(sep).Append(s[i]);
				sep = ",";
			}
			return sb.ToString();
		}
	}
}
