/*
 * Builds postal lookups for the Ursa service and returns one field of each reply. Every method
 * fills a header with a transaction code string and the account, master meter and meter numbers,
 * plus the location fields, then calls an Ursa static method with a pre-created response object
 * and reads a single field from it. CleanedPostalCode uses transaction "906" and falls back to the
 * caller's postal code. ZipRequest and StateRequest both use "900" and the same request type; they
 * differ in the fields sent and in whether dest_id or dest_state is returned. Nothing here catches
 * exceptions, so failures from Ursa reach the caller.
 */
using PriraVik.CALBEREN;

namespace ZenviRia {
    public class ZipValidation {
        public string CleanedPostalCode(string sAccountNumber,string sMeterNumber,string sMasterMeter, string sCountryCode, string sStateCode, string sPostalCode) {
           
            mHEADER tmcHeader = new mHEADER();
            tmcHeader.transaction = "906";
            tmcHeader.acct_num = sAccountNumber;
            tmcHeader.master_num = sMasterMeter;
            tmcHeader.meter_num = sMeterNumber;
            
            mZIPINQ_REQ_LOCATION tmcRequestLocation = new mZIPINQ_REQ_LOCATION();
            tmcRequestLocation.country = sCountryCode;
            tmcRequestLocation.postal = sPostalCode;
            tmcRequestLocation.state = sStateCode;

            mCLEAN_POSTAL_REQ tmcReq = new mCLEAN_POSTAL_REQ();
            tmcReq.header = tmcHeader;
            tmcReq.location = tmcRequestLocation;

            mCLEAN_POSTAL_RSP mCleanedPosttalRsp = new mCLEAN_POSTAL_RSP();
            // The response's header and location objects are created before the call; the result
            // is read from location afterwards.
            mCleanedPosttalRsp.header = new mHEADER();
            mCleanedPosttalRsp.location = new mCLEANED_RSP();

            Ursa.CleanPostalRequest(tmcReq, mCleanedPosttalRsp);


            // Only an empty string triggers the fallback: with input "12345" and an empty cleaned
            // value, "12345" is returned, while a null cleaned value is returned as null.
            if (mCleanedPosttalRsp.location.cleanedPostal == "") {
                return sPostalCode;
            }

            return mCleanedPosttalRsp.location.cleanedPostal;
        }

        public string ZipRequest(string sAccountNumber, string sMeterNumber, string sMasterMeter, string sCountryCode, string sStateCode, string sPostalCode, string sCity) {

            mHEADER tmcHeader = new mHEADER();
            tmcHeader.transaction = "900";
            tmcHeader.acct_num = sAccountNumber;
            tmcHeader.master_num = sMasterMeter;
            tmcHeader.meter_num = sMeterNumber;

            mZIPINQ_REQ_PKT_SERV3 tmcReqPktServ3 = new mZIPINQ_REQ_PKT_SERV3();
            tmcReqPktServ3.city_name = sCity;
            tmcReqPktServ3.dest_country = sCountryCode;
            tmcReqPktServ3.dest_state = sStateCode;
            tmcReqPktServ3.dest_zip = sPostalCode;
            // The same postal code is sent as both the destination and the origin.
            tmcReqPktServ3.orig_zip = sPostalCode;

            tmcReqPktServ3.header = tmcHeader;

            mZIPINQ_RSP_PKT_SERV2 mZipRspPktServ2 = new mZIPINQ_RSP_PKT_SERV2();
            mZipRspPktServ2.header = new mHEADER();

            Ursa.ZipRequest(tmcReqPktServ3, mZipRspPktServ2, 0, 0);
            // dest_id is returned exactly as received; it may be null or empty, and callers must
            // check it.
            string result = mZipRspPktServ2.dest_id;

            return result;
        }

        public string StateRequest(string sAccountNumber, string sMeterNumber, string sMasterMeter, string sCountryCode, string sPostalCode) {

            mHEADER tmcHeader = new mHEADER();
            tmcHeader.transaction = "900";
            tmcHeader.acct_num = sAccountNumber;
            tmcHeader.master_num = sMasterMeter;
            tmcHeader.meter_num = sMeterNumber;

            mZIPINQ_REQ_PKT_SERV3 tmcReqPktServ3 = new mZIPINQ_REQ_PKT_SERV3();
            // Unlike ZipRequest, no city or state is sent, only the country and the postal code.
            tmcReqPktServ3.dest_country = sCountryCode;            
            tmcReqPktServ3.dest_zip = sPostalCode;
            tmcReqPktServ3.orig_zip = sPostalCode;

            tmcReqPktServ3.header = tmcHeader;

            mZIPINQ_RSP_PKT_SERV2 mZipRspPktServ2 = new mZIPINQ_RSP_PKT_SERV2();
            mZipRspPktServ2.header = new mHEADER();

            Ursa.ZipRequest(tmcReqPktServ3, mZipRspPktServ2, 0, 0);
            // The state comes from the reply's dest_state, unchanged.
            string result = mZipRspPktServ2.dest_state;

            return result;
        }
    }
}
