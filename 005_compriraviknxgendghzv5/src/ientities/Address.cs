/*
 * Holds a postal address as a serializable set of fields that are reached only through paired get
 * and set methods, none of which check the values they store. ToString prints every field as
 * name:value pairs in declaration order. It hands the street line array to appendArray, which
 * prints the array's length and then each entry with its index. MemberwiseClone returns a shallow
 * copy, so the clone and the original share the same streetLines array.
 */
using System;
using System.Text;
namespace com.priravik.nxgen.dghz.v5.ientities
{
	
	
	/// <summary>
	/// Runtime serialization writes every field, including the string array, because none is
	/// excluded.
	/// </summary>
	[Serializable]
	public class Address : System.Object
	{
		
		
		private const long serialVersionUID = 1L;
		
		public const System.String _GENERATION_ = "Address (1.3) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		private System.String shareId;
		private System.String classification;
		/// <summary>
		/// May be null or hold any number of lines; ToString prints these two cases differently
		/// through appendArray.
		/// </summary>
		private System.String[] streetLines;
		private System.String city;
		private System.String stateOrProvinceCode;
		private System.String postalCode;
		private System.String urbanizationCode;
		private System.String countryCode;
		private System.String countryName;
		/// <summary>
		/// Starts as false on a new instance because the constructor sets nothing.
		/// </summary>
		private bool residential;
		
		public Address()
		{
		}
		
		/// <summary>{@inheritDoc}</summary>
		public override System.String ToString()
		{
			Address thisArray = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The runtime type's full name is cut after its last dot, so an instance prints as
			// Address{...}, and a subclass prints its own simple name.
			System.String fullClassName = this.GetType().FullName;
			int packageEndPos = fullClassName.LastIndexOf('.');
			sb.Append((fullClassName.Substring(packageEndPos + 1))).Append('{');
			
			// append attributes...
			sb.Append("").Append("shareId"+ ':').Append((shareId));
			// A null string field appends nothing, so an unset field shows as classification: with
			// an empty value rather than the word null.
			sb.Append(", " + "classification" + ':').Append((classification));
			// Two lines such as 1 Main and Apt 2 render as , streetLines(2)[(0):1 Main, (1):Apt
			// 2].
			thisArray.appendArray(sb, ", ", "streetLines", streetLines, -1);
			sb.Append(", " + "city" + ':').Append((city));
			sb.Append(", " + "stateOrProvinceCode" + ':').Append((stateOrProvinceCode));
			sb.Append(", " + "postalCode" + ':').Append((postalCode));
			sb.Append(", " + "urbanizationCode" + ':').Append((urbanizationCode));
			sb.Append(", " + "countryCode" + ':').Append((countryCode));
			sb.Append(", " + "countryName" + ':').Append((countryName));
			// The bool is appended in .NET casing, True or False.
			sb.Append(", " + "residential" + ':').Append((residential));
			sb.Append('}');
			return sb.ToString();
		}
		
		/// <summary>
		/// Writes the separator and the name, then either ():null for a null array or the length in
		/// brackets followed by the indexed entries; an empty array gives name(0)[].
		/// </summary>
		private void appendArray(System.Text.StringBuilder sb, System.String separator, System.String name, System.String[] argument, int suffixLength)
		{
			if (argument == null)
				sb.Append(separator).Append(name).Append("():null");
			else
			{
				int arr = argument.Length;
				sb.Append(separator).Append(name).Append('(').Append(arr).Append(")[");
				
				// subSep starts empty and becomes a comma after the first entry, so commas fall
				// only between entries.
				System.String subSep = "";
				for (int i = 0; i < arr; i++)
				{
					sb.Append(subSep).Append('(').Append(i).Append("):").Append(argument[i]);
					subSep = ", ";
				}
				sb.Append(']');
			}
		}
		
		public virtual System.String getShareId()
		{
			return shareId;
		}
		
		public virtual void setShareId(System.String new_shareId) 
		{
			shareId = new_shareId; 
		}
		
		public virtual System.String getClassification()
		{
			return classification;
		}
		
		public virtual void setClassification(System.String new_classification) 
		{
			classification = new_classification; 
		}
		
		/// <summary>
		/// Returns the stored array itself, with no copy, so changing its elements changes this
		/// address.
		/// </summary>
		public virtual System.String[] getStreetLines()
		{
			return streetLines;
		}
		
		public virtual void setStreetLines(System.String[] new_streetLines) 
		{
			streetLines = new_streetLines; 
		}
		
		public virtual System.String getCity()
		{
			return city;
		}
		
		public virtual void setCity(System.String new_city) 
		{
			city = new_city; 
		}
		
		public virtual System.String getStateOrProvinceCode()
		{
			return stateOrProvinceCode;
		}
		
		public virtual void setStateOrProvinceCode(System.String new_stateOrProvinceCode) 
		{
			stateOrProvinceCode = new_stateOrProvinceCode; 
		}
		
		public virtual System.String getPostalCode()
		{
			return postalCode;
		}
		
		public virtual void setPostalCode(System.String new_postalCode) 
		{
			postalCode = new_postalCode; 
		}
		
		public virtual System.String getUrbanizationCode()
		{
			return urbanizationCode;
		}
		
		public virtual void setUrbanizationCode(System.String new_urbanizationCode) 
		{
			urbanizationCode = new_urbanizationCode; 
		}
		
		public virtual System.String getCountryCode()
		{
			return countryCode;
		}
		
		public virtual void setCountryCode(System.String new_countryCode) 
		{
			countryCode = new_countryCode; 
		}
		
		public virtual System.String getCountryName()
		{
			return countryName;
		}
		
		public virtual void setCountryName(System.String new_countryName) 
		{
			countryName = new_countryName; 
		}
		
		public virtual bool getResidential()
		{
			return residential;
		}
		
		public virtual void setResidential(bool new_residential) 
		{
			residential = new_residential; 
		}

		/// <summary>
		/// Calls Object.MemberwiseClone to get a field-by-field shallow copy and exposes it
		/// publicly; the strings and the streetLines array are shared with the original, not
		/// duplicated.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			Address theClone = (Address) base.MemberwiseClone(); // done this way so that it can be left to base class and not have error to handle here
			return theClone;
		}
	}
}
