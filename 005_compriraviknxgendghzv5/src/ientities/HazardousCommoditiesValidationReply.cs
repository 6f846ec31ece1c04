/*
 * Holds the result of validating hazardous-commodity packages: a severity string, notifications,
 * transaction and version details, a data version and the validated packages. It has the same
 * layout as the lookup reply, with packages in place of matched commodities. ToString lists the
 * fields in order and sends both arrays through appendArray. MemberwiseClone is shallow, so a
 * clone shares both arrays and the nested detail objects.
 */
using System;
using System.Text;
	
namespace com.priravik.nxgen.dghz.v5.ientities
{
	
	
	[Serializable]
	public class HazardousCommoditiesValidationReply : System.Object
	{
		
		
		private const long serialVersionUID = 1L;
		
		public const System.String _GENERATION_ = "HazardousCommoditiesValidationReply (2.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		/// <summary>
		/// Set independently of the notifications; nothing in this class computes it.
		/// </summary>
		private System.String highestSeverity;
		private Notification[] notifications;
		private TransactionDetail transactionDetail;
		private VersionId version;
		private System.String dataVersion;
		/// <summary>
		/// May be null or of any length; ToString prints the length before the entries so an empty
		/// array is visible as packages(0)[].
		/// </summary>
		private ValidatedHazardousCommodityPackage[] packages;
		
		public HazardousCommoditiesValidationReply()
		{
		}
		
		/// <summary>{@inheritDoc}</summary>
		public override System.String ToString()
		{
			HazardousCommoditiesValidationReply thisArray = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.String fullClassName = this.GetType().FullName;
			int packageEndPos = fullClassName.LastIndexOf('.');
			// The simple class name follows the last dot of the runtime type's full name.
			sb.Append((fullClassName.Substring(packageEndPos + 1))).Append('{');
			
			// append attributes...
			sb.Append("").Append("highestSeverity"+ ':').Append((highestSeverity));
			// Each Notification prints through its own ToString, prefixed by its index.
			thisArray.appendArray(sb, ", ", "notifications", notifications, -1);
			sb.Append(", " + "transactionDetail" + ':').Append((transactionDetail));
			sb.Append(", " + "version" + ':').Append((version));
			sb.Append(", " + "dataVersion" + ':').Append((dataVersion));
			// Three packages print as , packages(3)[(0):..., (1):..., (2):...].
			thisArray.appendArray(sb, ", ", "packages", packages, -1);
			sb.Append('}');
			return sb.ToString();
		}
		
		/// <summary>
		/// Writes name():null for a null array, otherwise name(length)[...] with each entry as
		/// (index):text; a null entry adds only its prefix.
		/// </summary>
		private void appendArray(System.Text.StringBuilder sb, System.String separator, System.String name, System.Object[] argument, int suffixLength)
		{
			if (argument == null)
				sb.Append(separator).Append(name).Append("():null");
			else
			{
				int arr = argument.Length;
				sb.Append(separator).Append(name).Append('(').Append(arr).Append(")[");
				
				// Starts empty so the first entry has no leading comma, then switches to a comma
				// for the rest.
				System.String subSep = "";
				for (int i = 0; i < arr; i++)
				{
					sb.Append(subSep).Append('(').Append(i).Append("):").Append(argument[i]);
					subSep = ", ";
				}
				sb.Append(']');
			}
		}
		
		public virtual System.String getHighestSeverity()
		{
			return highestSeverity;
		}
		
		public virtual void setHighestSeverity(System.String new_highestSeverity) 
		{
			highestSeverity = new_highestSeverity; 
		}
		
		public virtual Notification[] getNotifications()
		{
			return notifications;
		}
		
		public virtual void setNotifications(Notification[] new_notifications) 
		{
			notifications = new_notifications; 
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
		
		public virtual System.String getDataVersion()
		{
			return dataVersion;
		}
		
		public virtual void setDataVersion(System.String new_dataVersion) 
		{
			dataVersion = new_dataVersion; 
		}
		
		/// <summary>
		/// Returns the stored array reference; editing its elements alters this reply.
		/// </summary>
		public virtual ValidatedHazardousCommodityPackage[] getPackages()
		{
			return packages;
		}

		public virtual void setPackages(ValidatedHazardousCommodityPackage[] new_packages)
		{
			packages = new_packages; 
		}

		/// <summary>
		/// Shallow copy from Object.MemberwiseClone; notifications, packages, transactionDetail and
		/// version are shared with the clone.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			HazardousCommoditiesValidationReply theClone = (HazardousCommoditiesValidationReply) base.MemberwiseClone(); // done this way so that it can be left to base class and not have error to handle here
			return theClone;
		}
	}
}
