/*
 * Carries a hazardous-commodity lookup request: client, user, transaction and version details, an
 * application id, a regulation string and the commodity description to match. ToString prints each
 * field, embedding nested objects through their own ToString. It first passes applicationId
 * through getSubString with direction left and a limit of 20. getSubString returns null unchanged
 * and returns any value shorter than the limit whole. MemberwiseClone is shallow, so every nested
 * detail object is shared with a clone.
 */
using System;
using System.Text;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	
	
	[Serializable]
	public class HazardousCommoditiesLookupRequest : System.Object
	{
		
		private const long serialVersionUID = 1L;
		
		public const System.String _GENERATION_ = "HazardousCommoditiesLookupRequest (2.1) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";

		/// <summary>
		/// Held by reference; its ToString runs inside this class's ToString, which includes its
		/// masked credential fields.
		/// </summary>
		private ClientDetail clientDetail;
		private UserDetail userDetail;
		private TransactionDetail transactionDetail;
		private VersionId version;
		private System.String applicationId;
		private System.String regulation;
		/// <summary>
		/// The description to be matched; printed through its own ToString and shared with any
		/// clone.
		/// </summary>
		private HazardousCommodityDescription commodityToMatch;
		
		public HazardousCommoditiesLookupRequest()
		{
		}
		
		/// <summary>{@inheritDoc}</summary>
		public override System.String ToString()
		{
			HazardousCommoditiesLookupRequest thisArray = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.String fullClassName = this.GetType().FullName;
			int packageEndPos = fullClassName.LastIndexOf('.');
			// Cuts the runtime type's full name after the last dot to get the simple class name.
			sb.Append((fullClassName.Substring(packageEndPos + 1))).Append('{');
			
			// append attributes...
			sb.Append("").Append("clientDetail" + ':').Append((clientDetail));
			sb.Append(", " + "userDetail" + ':').Append((userDetail));
			sb.Append(", " + "transactionDetail" + ':').Append((transactionDetail));
			sb.Append(", " + "version" + ':').Append((version));
			// applicationId is the only field that is shortened before printing; the other fields
			// print as stored.
			sb.Append(", " + "applicationId}" + ":" ).Append(thisArray.getSubString(applicationId, "left", 20));
			sb.Append(", " + "regulation" + ':').Append((regulation));
			sb.Append(", " + "commodityToMatch" + ':').Append((commodityToMatch));
			sb.Append('}');
			return sb.ToString();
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
		
		public virtual System.String getRegulation()
		{
			return regulation;
		}
		
		public virtual void setRegulation(System.String new_regulation) 
		{
			regulation = new_regulation; 
		}
		
		public virtual HazardousCommodityDescription getCommodityToMatch()
		{
			return commodityToMatch;
		}
		
		public virtual void  setCommodityToMatch(HazardousCommodityDescription new_commodityToMatch)
		{
			commodityToMatch = new_commodityToMatch;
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
			// A null value skips every branch and is returned as null, which Append then adds as
			// nothing.
			if (value != null)
			{
				int valueLength = value.Length;
				// A value shorter than displayLength is returned whole; for example, a
				// 12-character id with displayLength 20 prints in full.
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
			// Returns the original value when no branch applies, as for null input.
			return displayStr;
		}

		/// <summary>
		/// Shallow copy from Object.MemberwiseClone; clientDetail, userDetail, transactionDetail,
		/// version and commodityToMatch are shared with the original.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			HazardousCommoditiesLookupRequest theClone = (HazardousCommoditiesLookupRequest) base.MemberwiseClone(); // done this way so that it can be left to base class and not have error to handle here
			return theClone;
		}
	}
}
