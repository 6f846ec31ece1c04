/*
 * Classifies rate requests in three ways: by service and country codes into intra-Canada, domestic
 * US or international express; by package count into shipment-summary or per-package requests; and
 * by special services into one-rate requests. Each public test has two overloads with the same
 * logic, one reading the public RateRequest through getters and one reading the internal
 * RateRequest through fields.
 */
namespace com.priravik.rate.util {
    using com.ms.vjsharp.lang;
    
    public class RequestUtil {
        public RequestUtil() {
        }
        public static bool isShipmentSummary(RateRequest r) {
            // A summary with packageCount 0 does not count, so such a request is treated as
            // per-package.
            if (r.getShipmentSummary() != null && r.getShipmentSummary().getPackageCount() > 0) return true;
            return false;
        }
        public static bool isShipmentSummary(com.priravik.rate.service.@internal.RateRequest r) {
            if (r.shipmentSummary != null && r.shipmentSummary.packageCount > 0) return true;
            return false;
        }
        public static bool isExpressIntraCA(RateRequest r) {
            if (isExpress(r.getService()) && StringImpl.equalsIgnoreCase(r.getOrigin().getCountryCode(), "CA") && StringImpl.equalsIgnoreCase(r.getDestination().getCountryCode(), "CA")) return true;
            return false;
        }
        public static bool isExpressIntraCA(com.priravik.rate.service.@internal.RateRequest r) {
            if (isExpress(r.service) && StringImpl.equalsIgnoreCase(r.origin.countryCode, "CA") && StringImpl.equalsIgnoreCase(r.destination.countryCode, "CA")) return true;
            return false;
        }
        public static bool isExpressIntl(RateRequest r) {
            // True when the service is express, the request is not Canada to Canada, and at least
            // one end is outside the US. For example, US to CA gives true, CA to CA gives false
            // through the intra-Canada check, and US to US gives false.
            if (isExpress(r.getService()) && !isExpressIntraCA(r)) if (!StringImpl.equalsIgnoreCase(r.getOrigin().getCountryCode(), "US") || !StringImpl.equalsIgnoreCase(r.getDestination().getCountryCode(), "US")) return true;
            return false;
        }
        public static bool isExpressIntl(com.priravik.rate.service.@internal.RateRequest r) {
            if (isExpress(r.service) && !isExpressIntraCA(r)) if (!StringImpl.equalsIgnoreCase(r.origin.countryCode, "US") || !StringImpl.equalsIgnoreCase(r.destination.countryCode, "US")) return true;
            return false;
        }
        public static bool isExpressDomestic(RateRequest r) {
            if (isExpress(r.getService()) && StringImpl.equalsIgnoreCase(r.getOrigin().getCountryCode(), "US") && StringImpl.equalsIgnoreCase(r.getDestination().getCountryCode(), "US")) return true;
            return false;
        }
        public static bool isExpressDomestic(com.priravik.rate.service.@internal.RateRequest r) {
            if (isExpress(r.service) && StringImpl.equalsIgnoreCase(r.origin.countryCode, "US") && StringImpl.equalsIgnoreCase(r.destination.countryCode, "US")) return true;
            return false;
        }
        /// <summary>
        /// Returns true as soon as any package carries the one-rate special-service code; a null
        /// array or a null package counts as false.
        /// </summary>
        private static bool containsOneRate(UserPackage[] ups) {
            if (ups != null) {
                for (int i = 0; i < ups.Length; i++) if (RequestUtil.containsOneRate(ups[i])) return true;
            }
            return false;
        }
        private static bool containsOneRate(UserPackage up) {
            if (up != null && up.getSpecialServices() != null) {
                for (int i = 0; i < up.getSpecialServices().Length; i++) if (StringImpl.equalsIgnoreCase(up.getSpecialServices()[i], "PRIRAVIK_ONE_RATE")) return true;
            }
            return false;
        }
        public static bool isOneRate(RateRequest r) {
            if (r != null) {
                // When the request is a summary, only the summary's own special services are read
                // and the package array is ignored; otherwise every user package is checked. A
                // null request gives false.
                if (RequestUtil.isShipmentSummary(r)) return RequestUtil.containsOneRate(r.getShipmentSummary());
                else return RequestUtil.containsOneRate(r.getUserPackages());
            }
            return false;
        }
        private static bool containsOneRate(com.priravik.rate.service.@internal.UserPackage[] ups) {
            if (ups != null) {
                for (int i = 0; i < ups.Length; i++) if (RequestUtil.containsOneRate(ups[i])) return true;
            }
            return false;
        }
        private static bool containsOneRate(com.priravik.rate.service.@internal.UserPackage up) {
            if (up != null && up.specialServices != null) {
                for (int i = 0; i < up.specialServices.Length; i++) if (StringImpl.equalsIgnoreCase(up.specialServices[i], "PRIRAVIK_ONE_RATE")) return true;
            }
            return false;
        }
        public static bool isOneRate(com.priravik.rate.service.@internal.RateRequest r) {
            if (r != null) {
                // Same branch as the public overload, reading fields instead of getters.
                if (RequestUtil.isShipmentSummary(r)) return containsOneRate(r.shipmentSummary);
                else return containsOneRate(r.userPackages);
            }
            return false;
        }
        /// <summary>
        /// A service string starting with "F" or "S" is not express and every other value is, so
        /// for example "P1" counts as express while "S2" does not.
        /// </summary>
        private static bool isExpress(string service) {
            bool check = true;
            if (StringImpl.startsWith(service, "F") || StringImpl.startsWith(service, "S")) {
                check = false;
            }
            return check;
        }
    }
}
