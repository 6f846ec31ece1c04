/*
 * Holds the result of a hazardous-commodity lookup: a severity string, notifications, transaction
 * and version details, a data version, and the matched commodity details. The fields are set
 * through accessors, and nothing checks that highestSeverity agrees with the notifications.
 * ToString prints the fields in order and sends both arrays through appendArray. Each array entry
 * and each nested object prints through its own ToString. MemberwiseClone is shallow, so both
 * arrays and the nested objects are shared with a clone.
 */
using System;
using System.Text;
	
namespace com.priravik.nxgen.dghz.v5.ientities
{
	
	
	[Serializable]
	public class HazardousCommoditiesLookupReply : System.Object
	{
		
		
		private const long serialVersionUID = 1L;
		
		public const System.String _GENERATION_ = "HazardousCommoditiesLookupReply (3.1) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		/// <summary>
		/// A plain string; nothing here derives it from the notifications array.
		/// </summary>
		private System.String highestSeverity;
		private Notification[] notifications;
		private TransactionDetail transactionDetail;
		private VersionId version;
		private System.String dataVersion;
		/// <summary>
		/// May be null, empty or populated; ToString shows null as matchedCommodities():null and an
		/// empty array as matchedCommodities(0)[].
		/// </summary>
		private HazardousCommodityDetail[] matchedCommodities;
		
		public HazardousCommoditiesLookupReply()
		{
		}
		
		/// <summary>{@inheritDoc}</summary>
		public override System.String ToString()
		{
			HazardousCommoditiesLookupReply thisArray = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.String fullClassName = this.GetType().FullName;
			int packageEndPos = fullClassName.LastIndexOf('.');
			// The simple class name comes from the runtime type's full name after its last dot.
			sb.Append((fullClassName.Substring(packageEndPos + 1))).Append('{');
			
			// append attributes...
			sb.Append("").Append("highestSeverity"+ ':').Append((highestSeverity));
			// Notifications print as , notifications(n)[(0):..., ...], using each Notification's
			// ToString.
			thisArray.appendArray(sb, ", ", "notifications", notifications, -1);
			// Nested objects are embedded through their own ToString; a null reference appends
			// nothing.
			sb.Append(", " + "transactionDetail" + ':').Append((transactionDetail));
			sb.Append(", " + "version" + ':').Append((version));
			sb.Append(", " + "dataVersion" + ':').Append((dataVersion));
			thisArray.appendArray(sb, ", ", "matchedCommodities", matchedCommodities, -1);
			sb.Append('}');
			return sb.ToString();
		}
		
		/// <summary>
		/// Builds name(length)[(index):value, ...] for an array, or name():null when the array
		/// itself is null.
		/// </summary>
		private void appendArray(System.Text.StringBuilder sb, System.String separator, System.String name, System.Object[] argument, int suffixLength)
		{
			if (argument == null)
				sb.Append(separator).Append(name).Append("():null");
			else
			{
				int arr = argument.Length;
				sb.Append(separator).Append(name).Append('(').Append(arr).Append(")[");
				
				// subSep is empty for the first entry and a comma afterwards, so entries are
				// joined without a leading comma.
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
		/// Returns the stored array reference, so changes to its elements change this reply.
		/// </summary>
		public virtual HazardousCommodityDetail[] getMatchedCommodities()
		{
			return matchedCommodities;
		}

		public virtual void setMatchedCommodities(HazardousCommodityDetail[] new_matchedCommodities)
		{
			matchedCommodities = new_matchedCommodities; 
		}
		

		/// <summary>
		/// Shallow copy via Object.MemberwiseClone; notifications, matchedCommodities,
		/// transactionDetail and version are shared with the original.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			HazardousCommoditiesLookupReply theClone = (HazardousCommoditiesLookupReply) base.MemberwiseClone(); // done this way so that it can be left to base class and not have error to handle here
			return theClone;
		}
	}
}
