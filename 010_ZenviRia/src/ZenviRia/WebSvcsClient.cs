/*
 * Wraps three CallAdmn service calls behind local request and response structs. Each method copies
 * its request field by field into the matching m-prefixed type, creates an empty m-prefixed
 * response object and passes both to a CallAdmn method. It then reads that response's fields back
 * into the local result struct. Exceptions from the call never reach the caller. The first two
 * methods report a failure as ErrorCode "1000", and the deactivation method reports it as a fixed
 * ErrorMessage. Because the request and result types are structs, callers pass and receive copies.
 */
using System;
using PriraVik.CALBEREN;

namespace ZenviRia {

    /// <summary>
    /// Input for ProcessSPReturnsAccountInfoRequest; all six fields are copied into the service
    /// request.
    /// </summary>
    public struct SP_ACCOUNT_DOWNLOAD_REQ {
        public string accountNumber;
        public string meterNumber;
        public string SmartpostAccount;
        public string softwareId;
        public string tranId;
        public string version;
    }

    /// <summary>
    /// Result of ProcessSPReturnsAccountInfoRequest; ErrorCode is "1000" after an exception,
    /// otherwise it is whatever the service put in UploadErrorCode.
    /// </summary>
    public struct SP_ACCOUNT_DOWNLOAD_RES {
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
        public string ErrorCode;
    }
    
    /// <summary>
    /// Input for ProcessGetBasicCustomerEnterprise; processingoption is passed on unchanged as an
    /// integer.
    /// </summary>
    public struct BASIC_CUST_ENTERPRISE_REQUEST {
        public string tranId;
        public string meterNumber;
        public string accountNumber;
        public string softwareId;
        public string version;
        public int processingoption;
    }

    /// <summary>
    /// Result of ProcessGetBasicCustomerEnterprise; ErrorCode is "1000" after an exception,
    /// otherwise the service's own code.
    /// </summary>
    public struct BASIC_CUST_ENTERPRISE_RESPONSE {
        public string Status;
        public string ErrorCode;
        public string ErrorMessage;
        public string GroundNumber;
    }

    public struct SP_DCN_DEACTIVATE_REQ {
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
        public string RangeType;
        public string RangeQualifier;
        public string SmartpostReturnsAccount;
    }

    /// <summary>
    /// Result of ProcessSPDCNDeactivationRequest; after an exception only ErrorMessage is set and
    /// the two code fields are null.
    /// </summary>
    public struct SP_DCN_DEACTIVATE_RES {
        public string UploadStatusCode;
        public string UploadErrorCode;
        public string ErrorMessage;
    }
  
    public class WebSvcsClient {
        public SP_ACCOUNT_DOWNLOAD_RES ProcessSPReturnsAccountInfoRequest(SP_ACCOUNT_DOWNLOAD_REQ request)
        {
            mSP_ACCOUNT_DOWNLOAD_REQ smRequest = new mSP_ACCOUNT_DOWNLOAD_REQ();
            smRequest.accountNumber =  request.accountNumber;
            smRequest.meterNumber = request.meterNumber;
            smRequest.SmartpostAccount = request.SmartpostAccount;
            smRequest.softwareId = request.softwareId;
            smRequest.tranId= request.tranId;
            smRequest.version = request.version;

            // When the call throws, ErrorCode ends as "1000" and the fields not yet copied stay
            // null.
            SP_ACCOUNT_DOWNLOAD_RES retval = new SP_ACCOUNT_DOWNLOAD_RES();
            retval.ErrorCode = "0000";
            // This object is handed to the service call, and its fields are read afterwards as the
            // result.
            mSP_ACCOUNT_DOWNLOAD_RES smResponse = new mSP_ACCOUNT_DOWNLOAD_RES();
            try 
            {
                CallAdmn.GetSPReturnsAccountInfo(smRequest, smResponse);
                retval.Address1 =  smResponse.Address1;
                retval.Address2 = smResponse.Address2;
                retval.City =  smResponse.City;
                retval.CompanyName = smResponse.CompanyName;
                retval.ContactName= smResponse.ContactName;
                retval.CountryCode = smResponse.CountryCode;
                retval.DistributionCenter = smResponse.DistributionCenter;
                retval.HubId = smResponse.HubId;
                retval.MailerId = smResponse.MailerId;
                retval.PhoneNumber = smResponse.PhoneNumber;
                retval.PickUpCarrier = smResponse.PickUpCarrier;
                retval.PostalCode = smResponse.PostalCode;
                retval.Severity = smResponse.Severity;
                retval.SmartPostCustId = smResponse.SmartPostCustId;
                retval.StateCode = smResponse.StateCode;
                retval.ErrorMessage = smResponse.ErrorMessage;
                // On success the preset "0000" is replaced by the service's UploadErrorCode, even
                // if that value is empty or null.
                retval.ErrorCode = smResponse.UploadErrorCode;
            }
            catch (Exception)
            {
                 // The exception's details are discarded; only this code tells the caller the call
                 // failed.
                 retval.ErrorCode = "1000";
            }
           return retval;
            
        }

        public BASIC_CUST_ENTERPRISE_RESPONSE ProcessGetBasicCustomerEnterprise(BASIC_CUST_ENTERPRISE_REQUEST request)
        {
            mBASIC_CUST_ENTERPRISE_REQUEST smRequest = new mBASIC_CUST_ENTERPRISE_REQUEST();
            smRequest.tranId = request.tranId;
            smRequest.meterNumber = request.meterNumber;
            smRequest.accountNumber = request.accountNumber;
            smRequest.softwareId = request.softwareId;
            smRequest.version = request.version;
            smRequest.processingoption = request.processingoption;

            BASIC_CUST_ENTERPRISE_RESPONSE retval = new BASIC_CUST_ENTERPRISE_RESPONSE();
            // The "0000" preset remains only if the code is never reached; success copies the
            // service's ErrorCode, and failure sets "1000".
            retval.ErrorCode = "0000";
            // This object is filled by the call below, and Status, GroundNumber and the error
            // fields are read from it.
            mBASIC_CUST_ENTERPRISE_RESPONSE smResponse = new mBASIC_CUST_ENTERPRISE_RESPONSE();
            try
            {
                CallAdmn.GetBasicCustomerEnterprise(smRequest, smResponse);
                retval.ErrorMessage = smResponse.ErrorMessage;
                retval.ErrorCode = smResponse.ErrorCode;
                retval.GroundNumber = smResponse.GroundNumber;
                retval.Status = smResponse.Status;
            }
            catch (Exception)
            {
                // After an exception, Status and GroundNumber stay null.
                retval.ErrorCode = "1000";
            }
            return retval;

        }


        public SP_DCN_DEACTIVATE_RES ProcessSPDCNDeactivationRequest(SP_DCN_DEACTIVATE_REQ request)
        {
            mSP_DCN_DEACTIVATE_REQ smRequest = new mSP_DCN_DEACTIVATE_REQ();
            smRequest.tranId = request.tranId;
            smRequest.meterNumber = request.meterNumber;
            smRequest.accountNumber = request.accountNumber;
            smRequest.subMeter = request.subMeter;
            smRequest.startDCN = request.startDCN;
            smRequest.endDCN= request.endDCN;
            smRequest.dateOfDeactivation= request.dateOfDeactivation;
            smRequest.softwareId= request.softwareId;
            smRequest.version= request.version;
            smRequest.requestType = request.requestType;
            smRequest.SmartpostReturnsAccount = request.SmartpostReturnsAccount;
            smRequest.RangeQualifier =  request.RangeQualifier;

            // Unlike the other two methods, no error code is preset here, so callers must check
            // ErrorMessage to detect a failure.
            SP_DCN_DEACTIVATE_RES retval = new SP_DCN_DEACTIVATE_RES();
            mSP_DCN_DEACTIVATE_RES smResponse = new mSP_DCN_DEACTIVATE_RES();
            try
            {
                CallAdmn.GetSPDCNDeactivationInfo(smRequest, smResponse);
                retval.UploadErrorCode = smResponse.UploadErrorCode;
                retval.UploadStatusCode = smResponse.UploadStatusCode;
                retval.ErrorMessage = smResponse.ErrorMessage;
            }
            catch (Exception)
            {
                // Only this message marks the failure; the exception's type and text are not kept.
                retval.ErrorMessage = "Exception caught inside ProcessSPDCNDeactivationRequest():GetSPDCNDeactivationInfo()";
            }
            return retval;

        }
    }
}
