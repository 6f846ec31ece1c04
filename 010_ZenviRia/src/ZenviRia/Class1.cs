/*
 * Maps a password to an access level and checks meter details through CallAdmn. AccessPrivilege
 * keeps the level in a static field, so one VerifyPrivilege call changes the level for the whole
 * process. ConfigLogComponent reads that level when it writes log rows. AdminValidation fills
 * meter info, calls CallAdmn.Verify and turns the status into a string, where empty means success.
 * Its remaining methods forward directly to CallAdmn.
 */
using System;
using System.Data.SqlClient;
using PrivaRix;
using DorreVel;
using PriraVik.CALBEREN;
using System.Windows.Forms;

namespace ZenviRia
{
	/// <summary>
	/// Summary description for AccessPrivilege.
	/// </summary>
	public class AccessPrivilege
	{
		private bool bWrongPassword;

		/// <summary>
		/// True only when the last VerifyPrivilege call on this instance reached the fallback
		/// branch. An empty password leaves it false.
		/// </summary>
		public bool WrongPassword
		{
			get
			{
				return bWrongPassword;
			}
		}

		/// <summary>
		/// Static, so it is shared by every instance and by other classes such as
		/// ConfigLogComponent. Each VerifyPrivilege call overwrites it.
		/// </summary>
		public static AccessPrivilegeList Level = AccessPrivilegeList.User;

		/// <summary>
		/// Returns the shared static level, so it shows the result of the last call on any
		/// instance, not on this one.
		/// </summary>
		public AccessPrivilegeList Getlevel
		{
			get
			{
				return Level;
			}
		}

		/// <summary>
		/// Method to verify the privilege
		/// </summary>
		public AccessPrivilegeList VerifyPrivilege(string password)
		{
			// An empty password and an unrecognised password both reset to User. A null password
			// throws here.
			bWrongPassword = false;
			if(password.Equals(""))
			{
				Level = AccessPrivilegeList.User;
			}
			else if(password.Equals("<DEVELOPER_PASSWORD>") == true)
			{
				Level = AccessPrivilegeList.Developer;
			}
			else if(password.Equals("<SUPPORT_PASSWORD>") == true)
			{
				Level = AccessPrivilegeList.Support;
			}
			else if(password.Equals("<FIELD_PASSWORD>") == true)
			{
				Level = AccessPrivilegeList.Field;
			}
			else if(password.Equals("View") == true)
			{
				Level = AccessPrivilegeList.UserView;
			}
			else if(password.Equals("<ADRA_PASSWORD>")== true)
			{
				Level = AccessPrivilegeList.Adra;
			}
			else
			{
				Level = AccessPrivilegeList.User;
				bWrongPassword = true;
			}
			// Returns the shared static level, which this call has just set.
			return Level;
		}
	}

	/*
	 * Class:AdminValidation
	 * Description:This class performs method for interacting with the CallAdmn Class
	 * */
	public class AdminValidation
	{
		/// <summary>
		/// Status 0 gives an empty string, 8908 gives the text "8908", and any other status gives
		/// the message text that CallAdmn.GetErrorMessage fills in.
		/// </summary>
		public string VerifyMeter(string sAccountNumber, string sCountryCode, string sMasterChild, string sMeterNumber, string sPostalCode, ref string sWarningCode)
		{
			mMETERINFO MeterInfo = new mMETERINFO();
			MeterInfo.Account = sAccountNumber;
			MeterInfo.Country = sCountryCode;
			MeterInfo.MasterChildIndicator = sMasterChild;
			MeterInfo.MeterNumber = sMeterNumber;
			MeterInfo.PostCode = sPostalCode;
			mMSGINFO MsgInfo = new mMSGINFO();
			MsgInfo.WarningCode = "";
			int iStatus = CallAdmn.Verify(MeterInfo, MsgInfo);
			// The warning is copied out only when it is non-empty. Otherwise the caller's variable
			// keeps the value it had.
			if (MsgInfo.WarningCode != "")
			{
				sWarningCode = MsgInfo.WarningCode;				
			}

			if (iStatus == 0)
			{
				return "";
			}
			else if (iStatus == 8908)
			{
				return "8908";
			}
			else
			{

				// The numeric status is looked up to get readable text, and the status itself is
				// not returned.
				mERRORMSG mError = new mERRORMSG();
				CallAdmn.GetErrorMessage(iStatus, mError); 							
				return mError.ErrorMsg;
			}			
		}

		/// <summary>
		/// Registers the account and meter as master info first, then verifies with master-child
		/// indicator "M". The warning is cleared beforehand, so afterwards it holds only this
		/// verification's warning, or empty.
		/// </summary>
		public string SetMasterMeter(string sAccountNumber, string sMeterNumber, string sCountryCode, string sPostalCode, ref string adminWarningCode)
		{
			mMASTERMETERINFO MasterMeterInfo = new mMASTERMETERINFO();
			MasterMeterInfo.Account = sAccountNumber;
			MasterMeterInfo.MeterNumber = sMeterNumber;			
			CallAdmn.SetMasterMeterInfo(MasterMeterInfo);
			adminWarningCode = "";
			return VerifyMeter(sAccountNumber, sCountryCode, "M", sMeterNumber, sPostalCode, ref adminWarningCode);				
		}

		/// <summary>
		/// Each of these methods forwards to the same-named CallAdmn method and returns its result
		/// unchanged, except CallSPAutoCloseEvents, which calls CallSPAutoCloseTimeChanged.
		/// </summary>
		public bool CallresetAdmnEvents()
		{
			return CallAdmn.CallresetAdmnEvents();
		}

		public bool CallresetAirbillEvents()
		{
			return CallAdmn.CallresetAirbillEvents();
		}
		public bool CallforceCloseEvents()
		{
			return CallAdmn.CallforceCloseEvents();
		}

		//Auto confirm time
		public bool CallAutoConfirmTimeChanged()
		{
			return CallAdmn.CallAutoConfirmTimeChanged();
		}
		public void SendCustomerChangeEvent()
		{
			CallAdmn.SendCustomerChangeEvent();
		}

		public bool CallSPAutoCloseEvents()
		{
			return CallAdmn.CallSPAutoCloseTimeChanged();
		}
		public bool CallFreightAutoCloseTimeChanged()
		{
			return CallAdmn.CallFreightAutoCloseTimeChanged();
		}
		public void SendICTLStatusChangeEvent()
		{
			CallAdmn.SendICTLStatusChangeEvent();	
		}
		public void SendReconcileStatusChangeEvent()
		{
			CallAdmn.SendReconcileStatusChangeEvent();				
		}
		//Service specific auto close
		public bool CallExpressAutoCloseTimeChanged()
		{
			return CallAdmn.CallExpressAutoCloseTimeChanged();
		}
		public bool CallGroundAutoCloseTimeChanged()
		{
			return CallAdmn.CallGroundAutoCloseTimeChanged();
		}
	}
}
