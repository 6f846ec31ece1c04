/*
 * Holds one hazardous-material record as string fields that are set once in the constructor and
 * afterwards only read through getters. DotHazMatCollection files each record under its UN id and
 * under its trimmed proper shipping name, and DotHazMatHandler.getDotHazMatMatches filters those
 * lists by shipping name, packing group and the two hazard classes. There are no setters, so a
 * record's keys cannot change after it has been put into those maps. ToString gives a multi-line
 * dump of every field.
 */
namespace com.priravik.nxgen.dghz.v5.service
{
	using System;
	using DataTypeUtils = com.priravik.nxgen.dghz.v5.utils.DataTypeUtils;
	
	/// <summary>
	/// The record carries the same serialization marks as DotHazMatCollection, whose maps hold
	/// these records.
	/// </summary>
	[Serializable]
	public class DotHazMatHolder:java.io.Serializable
	{
		private const long serialVersionUID = 1L;
		
		/// <summary>
		/// Class Properties
		/// </summary>
		private String unId = "";
		/// <summary>
		/// DotHazMatCollection keys records by this value after Trim, so names that differ only in
		/// outer spaces share one list.
		/// </summary>
		private String properShippingName = "";
		/// <summary>
		/// The handler compares this untrimmed value, ignoring case, with the caller's trimmed
		/// packing group, so stored outer spaces keep a record from matching.
		/// </summary>
		private String packingGroup = "";
		private String symbol = "";
		private String description1 = "";
		private String description2 = "";
		/// <summary>
		/// When filtering by class, the handler trims both classes and joins them as
		/// "class1,class2", for example "3," for a record with no second class, and compares that
		/// with the caller's list after spaces are removed.
		/// </summary>
		private String hazClass1 = "";
		private String hazClass2 = "";
		private String labelCd = "";
		private String specialProvisions = "";
		private String exceptions = "";
		private String nonbulk = "";
		private String section8C = "";
		private String section9A = "";
		private String section9B = "";
		private String section10A = "";
		private String section10B = "";
		private String evbetoPosition = "";
		private String restrictions = "";
		private String additionalOpsGuidelines = "";
		private String dataVersion = ""; //Last updated date
		
		/// <summary>
		/// The empty-string defaults above are always replaced here, so a field holds whatever the
		/// caller passed, null included.
		/// </summary>
		public DotHazMatHolder(String unId, String properShippingName, 
			String packingGroup, String symbol, 
			String description1,    String description2, 
			String hazClass1,       String hazClass2, 
			String labelCd, String specialProvisions, 
			String exceptions, String nonbulk, 
			String section8C,  String section9A,
			String section9B,  String section10A,
			String section10B,  String evbetoPosition,
			String restrictions, String additionalOpsGuidelines,
			String dataVersion)
		{
			//ensure no null string
			DataTypeUtils.ensureNotBlank("unId", unId);
			// Only the two values used as collection keys go through ensureNotBlank; addDotHazMat
			// reads both, and calls Trim on the shipping name.
			DataTypeUtils.ensureNotBlank("properShippingName", properShippingName);
				
			this.unId = unId;
			this.properShippingName = properShippingName;
			
			// The other arguments are stored without checks; the handler calls Trim on both hazard
			// classes of any record it checks against a class filter, so those two must not be
			// null there.
			this.packingGroup       = packingGroup;
			this.symbol             = symbol;
			this.description1       = description1;
			this.description2       = description2;
			this.hazClass1          = hazClass1;
			this.hazClass2          = hazClass2;
			this.labelCd            = labelCd;
			this.specialProvisions  = specialProvisions;
			this.exceptions         = exceptions;
			this.nonbulk            = nonbulk;
			this.section8C          = section8C;
			this.section9A          = section9A;
			this.section9B          = section9B;
			this.section10A         = section10A;
			this.section10B         = section10B;
			this.evbetoPosition        = evbetoPosition;
			this.restrictions       = restrictions;
			this.additionalOpsGuidelines = additionalOpsGuidelines;
			this.dataVersion        = dataVersion;
		}

		public virtual String getUnId()                   {return unId;}
		public virtual String getProperShippingName()     { return properShippingName; }
        public virtual String getPackingGroup()           { return packingGroup; }
        public virtual String getSymbol()                 { return symbol; }
        public virtual String getDescription1()           {return description1;}
        public virtual String getDescription2()           {return description2;}
        public virtual String getHazClass1()              {return hazClass1;}
        public virtual String getHazClass2()              {return hazClass2;}
        public virtual String getLabelCd()                { return labelCd; }
        public virtual String getSpecialProvisions()      { return specialProvisions; }
        public virtual String getExceptions()             { return exceptions; }
        public virtual String getNonbulk()                { return nonbulk; }
        public virtual String getSection8C()              { return section8C; }
        public virtual String getSection9A()              { return section9A; }
        public virtual String getSection9B()              { return section9B; }
        public virtual String getSection10A()             { return section10A; }
        public virtual String getSection10B()             { return section10B; }
        public virtual String getEvbetoPosition()            { return evbetoPosition; }
        public virtual String getRestrictions()           { return restrictions; }
        public virtual String getAdditionalOpsGuidelines(){ return additionalOpsGuidelines; }
        public virtual String getDataVersion()            { return dataVersion; }

		public override String ToString() 
		{
			// The dump begins with the full type name, followed by one field per line indented
			// four spaces inside braces.
			System.Text.StringBuilder sb = new System.Text.StringBuilder(GetType().FullName);
			String indent = "    ";

			sb.Append("{" + "\n");
			// Only the first two field lines end with a comma; every later line ends with just a
			// newline.
			sb.Append(indent + "unId=" + getUnId() + ",\n");
			sb.Append(indent + "properShippingName=" + getProperShippingName() + ",\n");
			sb.Append(indent + "packingGroup=" + getPackingGroup() + "\n");
			sb.Append(indent + "symbol=" + getSymbol() + "\n");
			sb.Append(indent + "description1=" + getDescription1() + "\n");
			sb.Append(indent + "description2=" + getDescription2() + "\n");
			sb.Append(indent + "hazClass1=" + getHazClass1() + "\n");
			sb.Append(indent + "hazClass2=" + getHazClass2() + "\n");
			sb.Append(indent + "labelCd=" + getLabelCd() + "\n");
			sb.Append(indent + "specialProvisions=" + getSpecialProvisions() + "\n");
			sb.Append(indent + "exceptions=" + getExceptions() + "\n");
			sb.Append(indent + "nonbulk=" + getNonbulk() + "\n");
			sb.Append(indent + "section8C=" + getSection8C() + "\n");
			sb.Append(indent + "section9A=" + getSection9A() + "\n");
			sb.Append(indent + "section9B=" + getSection9B() + "\n");
			sb.Append(indent + "section10A=" + getSection10A() + "\n");
			sb.Append(indent + "section10B=" + getSection10B() + "\n");
			sb.Append(indent + "evbetoPosition=" + getEvbetoPosition() + "\n");
			sb.Append(indent + "restrictions=" + getRestrictions() + "\n");
			sb.Append(indent + "additionalOpsGuidelines=" + getAdditionalOpsGuidelines() + "\n");
			sb.Append(indent + "dataVersion=" + getDataVersion() + "\n");
			sb.Append("}");

			return sb.ToString();
		}
	}
}
