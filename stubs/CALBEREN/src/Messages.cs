// Stand-in for the message classes of the ship server's admin interface (PriraVik.CALBEREN): plain
// holders with only the fields the data layer fills and reads.
namespace PriraVik.CALBEREN
{
    public class mHEADER
    {
        public string transaction;
        public string acct_num;
        public string master_num;
        public string meter_num;
    }

    public class mZIPINQ_REQ_LOCATION
    {
        public string country;
        public string postal;
        public string state;
    }

    public class mCLEAN_POSTAL_REQ
    {
        public mHEADER header;
        public mZIPINQ_REQ_LOCATION location;
    }

    public class mCLEANED_RSP
    {
        public string cleanedPostal;
    }

    public class mCLEAN_POSTAL_RSP
    {
        public mHEADER header;
        public mCLEANED_RSP location;
    }

    public class mZIPINQ_REQ_PKT_SERV3
    {
        public mHEADER header;
        public string city_name;
        public string dest_country;
        public string dest_state;
        public string dest_zip;
        public string orig_zip;
    }

    public class mZIPINQ_RSP_PKT_SERV2
    {
        public mHEADER header;
        public string dest_id;
        public string dest_state;
    }

    public class mMETERINFO
    {
        public string Account;
        public string Country;
        public string MasterChildIndicator;
        public string MeterNumber;
        public string PostCode;
    }

    public class mMSGINFO
    {
        public string WarningCode;
    }

    public class mERRORMSG
    {
        public string ErrorMsg;
    }

    public class mMASTERMETERINFO
    {
        public string Account;
        public string MeterNumber;
    }

    public class mSP_ACCOUNT_DOWNLOAD_REQ
    {
        public string accountNumber;
        public string meterNumber;
        public string SmartpostAccount;
        public string softwareId;
        public string tranId;
        public string version;
    }

    public class mSP_ACCOUNT_DOWNLOAD_RES
    {
        public string Address1;
        public string Address2;
        public string City;
        public string CompanyName;
        public string ContactName;
        public string CountryCode;
        public string DistributionCenter;
        public string HubId;
        public string MailerId;
        public string PhoneNumber;
        public string PickUpCarrier;
        public string PostalCode;
        public string Severity;
        public string SmartPostCustId;
        public string StateCode;
        public string ErrorMessage;
        public string UploadErrorCode;
    }

    public class mBASIC_CUST_ENTERPRISE_REQUEST
    {
        public string tranId;
        public string meterNumber;
        public string accountNumber;
        public string softwareId;
        public string version;
        public int processingoption;
    }

    public class mBASIC_CUST_ENTERPRISE_RESPONSE
    {
        public string Status;
        public string ErrorCode;
        public string ErrorMessage;
        public string GroundNumber;
    }

    public class mSP_DCN_DEACTIVATE_REQ
    {
        public string tranId;
        public string meterNumber;
        public string accountNumber;
        public string subMeter;
        public string startDCN;
        public string endDCN;
        public string dateOfDeactivation;
        public string softwareId;
        public string version;
        public string requestType;
        public string SmartpostReturnsAccount;
        public string RangeQualifier;
    }

    public class mSP_DCN_DEACTIVATE_RES
    {
        public string UploadStatusCode;
        public string UploadErrorCode;
        public string ErrorMessage;
    }
}
