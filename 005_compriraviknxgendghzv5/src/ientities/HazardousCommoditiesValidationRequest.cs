/*
 * Carries a hazardous-commodity validation request: the client, user, transaction and version
 * details, an application id, processing options, a regulation and service type, origin and
 * destination addresses, and the packages to check. ToString prints the fields in order and
 * shortens applicationId through getSubString with direction left and limit 20. It prints the two
 * arrays through two appendArray overloads, which produce identical text for string and object
 * arrays. Nested objects, including both Address instances, print through their own ToString.
 * MemberwiseClone is shallow, so a clone shares the addresses, the detail objects and both arrays
 * with its source.
 */
using System;
using System.Text;
	
namespace com.priravik.nxgen.dghz.v5.ientities
{
	
	
	[Serializable]
	public class HazardousCommoditiesValidationRequest : System.Object
	{
		
	
		
		
		private const long serialVersionUID = 1L;
		
		public const System.String _GENERATION_ = "HazardousCommoditiesValidationRequest (4.1) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		private ClientDetail clientDetail;
		private UserDetail userDetail;
		private TransactionDetail transactionDetail;
		private VersionId version;
		private System.String applicationId;
		/// <summary>
		/// May be null or any length; ToString prints it through the String[] overload of
		/// appendArray.
		/// </summary>
		private System.String[] processingOptions;
		private System.String regulation;
		private System.String serviceType;
		/// <summary>
		/// Origin and destination are separate Address references; assigning the same instance to
		/// both makes a change through either visible in both.
		/// </summary>
		private Address origin;
		private Address destination;
		/// <summary>
		/// Printed through the Object[] overload, each package through its own ToString.
		/// </summary>
		private HazardousCommodityPackage[] packages;
		
		public HazardousCommoditiesValidationRequest()
		{
		}
		
		/// <summary>{@inheritDoc}</summary>
		public override System.String ToString()
		{
			HazardousCommoditiesValidationRequest thisArray = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.String fullClassName = this.GetType().FullName;
			int packageEndPos = fullClassName.LastIndexOf('.');
			// Takes the text after the last dot of the runtime type's full name as the printed
			// class name.
			sb.Append((fullClassName.Substring(packageEndPos + 1))).Append('{');
			
			// append attributes...
			sb.Append("").Append("clientDetail"+ ':').Append((clientDetail));
			sb.Append(", " + "userDetail" + ':').Append((userDetail));
			sb.Append(", " + "transactionDetail" + ':').Append((transactionDetail));
			sb.Append(", " + "version" + ':').Append((version));
			sb.Append(", " + "applicationId}" + ":" ).Append(thisArray.getSubString(applicationId, "left", 20));
            // processingOptions is a String[], so overload resolution picks the String[]
            // appendArray, the more specific match; two options A and B print as ,
            // processingOptions(2)[(0):A, (1):B].
            thisArray.appendArray(sb, ", ", "processingOptions", processingOptions, -1);
            sb.Append(", " + "regulation" + ':').Append((regulation));
			sb.Append(", " + "serviceType" + ':').Append((serviceType));
			// Each Address prints as Address{...} through its own ToString, so the address fields
			// appear nested inside this text.
			sb.Append(", " + "origin" + ':').Append((origin));
			sb.Append(", " + "destination" + ':').Append((destination));
			// The explicit cast to Object[] makes this call bind to the object-array overload of
			// appendArray.
			thisArray.appendArray(sb, ", ", "packages", (System.Object[]) packages, -1);
			sb.Append('}');
			return sb.ToString();
		}
		
		/// <summary>
		/// Object-array overload: null gives name():null, otherwise name(length)[(i):text, ...],
		/// with each element printed through its ToString.
		/// </summary>
		private void appendArray(System.Text.StringBuilder sb, System.String separator, System.String name, System.Object[] argument, int suffixLength)
		{
			if (argument == null)
				sb.Append(separator).Append(name).Append("():null");
			else
			{
				int arr = argument.Length;
				sb.Append(separator).Append(name).Append('(').Append(arr).Append(")[");
				
				System.String subSep = "";
				for (int i = 0; i < arr; i++)
				{
					sb.Append(subSep).Append('(').Append(i).Append("):").Append(argument[i]);
					subSep = ", ";
				}
				sb.Append(']');
			}
		}
		
		/// <summary>
		/// String-array overload with the same output format as the Object[] version; keep the two
		/// in step if the format changes.
		/// </summary>
		private void appendArray(System.Text.StringBuilder sb, System.String separator, System.String name, System.String[] argument, int suffixLength)
		{
			if (argument == null)
				sb.Append(separator).Append(name).Append("():null");
			else
			{
				int arr = argument.Length;
				sb.Append(separator).Append(name).Append('(').Append(arr).Append(")[");
				
				// An empty start separator followed by a comma after each entry places commas only
				// between entries.
				System.String subSep = "";
				for (int i = 0; i < arr; i++)
				{
					sb.Append(subSep).Append('(').Append(i).Append("):").Append(argument[i]);
					subSep = ", ";
				}
				sb.Append(']');
			}
		}
		
		public virtual ClientDetail getClientDetail()
		{
			return clientDetail;
		}
		
		public virtual void  setClientDetail(ClientDetail new_clientDetail)
		{
			clientDetail = new_clientDetail;
		}
		
		public virtual UserDetail getUserDetail()
		{
			return userDetail;
		}
		
		public virtual void  setUserDetail(UserDetail new_userDetail)
		{
			userDetail = new_userDetail;
		}
		
		public virtual TransactionDetail getTransactionDetail()
		{
			return transactionDetail;
		}
		
		public virtual void  setTransactionDetail(TransactionDetail new_transactionDetail)
		{
			transactionDetail = new_transactionDetail;
		}
		
		public virtual VersionId getVersion()
		{
			return version;
		}
		
		public virtual void setVersion(VersionId new_version) 
		{
			version = new_version; 
		}
		
		public virtual System.String getApplicationId()
		{
			return applicationId;
		}
		
		public virtual void setApplicationId(System.String new_applicationId) 
		{
			applicationId = new_applicationId; 
		}
		
		/// <summary>
		/// Returns the stored array itself; changing an option through it changes this request.
		/// </summary>
		public virtual System.String[] getProcessingOptions()
		{
			return processingOptions;
		}
		
		public virtual void setProcessingOptions(System.String[] new_processingOptions) 
		{
			processingOptions = new_processingOptions; 
		}
		
		public virtual System.String getRegulation()
		{
			return regulation;
		}
		
		public virtual void setRegulation(System.String new_regulation) 
		{
			regulation = new_regulation; 
		}
		
		public virtual System.String getServiceType()
		{
			return serviceType;
		}
		
		public virtual void setServiceType(System.String new_serviceType) 
		{
			serviceType = new_serviceType; 
		}
		
		public virtual Address getOrigin()
		{
			return origin;
		}
		
		public virtual void  setOrigin(Address new_origin)
		{
			origin = new_origin;
		}
		
		public virtual Address getDestination()
		{
			return destination;
		}
		
		public virtual void  setDestination(Address new_destination)
		{
			destination = new_destination;
		}
		
		/// <summary>
		/// Returns the stored package array reference, not a copy.
		/// </summary>
		public virtual HazardousCommodityPackage[] getPackages()
		{
			return packages;
		}
		
		public virtual void setPackages(HazardousCommodityPackage[] new_packages) 
		{
			packages = new_packages; 
		}

		/// <summary>
		/// Gets a substring of the input value based on the required display length
		/// </summary>
		/// <param name="value">value to be converted to the required display length.
		/// </param>
		/// <param name="direction">Direction of the string i.e left or right</param>
		/// <param name="displayLength">required display length (max chars to display)</param>
		/// <returns> String (original value is displayLength is greater O.W substring is returned)</returns>
		private System.String getSubString(System.String value, System.String direction, int displayLength)
		{
			System.String displayStr = value;
			// A null applicationId passes through as null and then prints as nothing.
			if (value != null)
			{
				int valueLength = value.Length;
				// Values shorter than displayLength come back whole; for example, a 15-character
				// id with limit 20 is printed unchanged.
				if (valueLength < displayLength)
				{
					displayStr = value;
				}
				else if (direction != null && direction.Equals("left"))
				{
					displayStr = value.Substring(0, (displayLength - 1) - (0));
				}
				else if (direction.Equals("right"))
				{
					displayStr = value.Substring((displayLength - 1), (valueLength - 1) - (displayLength - 1));
				}
			}
			// Holds the unchanged value for null input and for values below the limit.
			return displayStr;
		}
		
		/// <summary>
		/// Shallow copy from Object.MemberwiseClone; origin, destination, the detail objects,
		/// processingOptions and packages are shared with the original.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			HazardousCommoditiesValidationRequest theClone = (HazardousCommoditiesValidationRequest) base.MemberwiseClone(); // done this way so that it can be left to base class and not have error to handle here
			return theClone;
		}
	}
}
