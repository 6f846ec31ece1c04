/// <summary>
/// Console harness for the rating engine. The constructor opens a RateBean from a properties file
/// and prints the engine version. doTest builds one fixed RateRequest (one service code, two US
/// locations, one account, today's date and one package) and sends it through getRate. printResults
/// walks the RateResponse and prints each rate's totals, its shipment surcharges and, for each
/// package rate, its charges, discounts and surcharges. doTest uses the RateInterface that the
/// constructor stores, so the constructor must succeed before doTest is called.
/// </summary>
public class TestClass {
    private bool local;
    /// <summary>
    /// Rating engine handle, set once by the constructor; it stays null if RateBean construction
    /// throws RatingException.
    /// </summary>
    private com.priravik.rate.RateInterface ri;

    public TestClass() {
        local = true;
        ri = null;
        // Only RatingException is caught. It is reported to standard output with its stack trace,
        // and the object is still constructed.
        try {
            ri = new com.priravik.rate.service.RateBean("c:/crsDotNet/properties/rating.properties.net");
            java.lang.System.@out.println((new java.lang.StringBuffer()).append("Connected to local CRS... CRS version is [").append(ri.getVersion()).append("]").ToString());
        } catch (com.priravik.rate.RatingException e) {
            java.lang.System.@out.println("Exception thrown on init.");
            e.printStackTrace();
        }
    }

    /// <summary>
    /// Builds and sends one request. The response is printed only when printResults is true;
    /// otherwise it is discarded and the call only exercises getRate.
    /// </summary>
    public virtual void doTest(bool printResults) {
        string accountNumber = "000000000";
        com.priravik.rate.RateRequest request = new com.priravik.rate.RateRequest();
        request.setService("FXG");

        com.priravik.rate.Location origin = new com.priravik.rate.Location();
        origin.setPostalCode("44130");
        origin.setCountryCode("US");
        origin.setStateOrProvinceCode("ID");
        request.setOrigin(origin);

        com.priravik.rate.Location destination = new com.priravik.rate.Location();
        destination.setPostalCode("90210");
        destination.setCountryCode("US");
        destination.setStateOrProvinceCode("ID");
        request.setDestination(destination);

        request.setShipperAccountNumber(accountNumber);

        // The ship date is the current local date from a new GregorianCalendar. The yyyyMMdd
        // pattern formats it as eight digits: four for the year, then two each for the month and
        // the day.
        java.util.Calendar calendar = new java.util.GregorianCalendar();
        java.text.SimpleDateFormat dateFormat = new java.text.SimpleDateFormat("yyyyMMdd");
        request.setShipDate(dateFormat.format(calendar.getTime()));

        java.util.ArrayList packages = new java.util.ArrayList();
        // One package of 1 LBS with 1 by 1 by 1 IN dimensions and a package count of 1. The
        // ArrayList lets more packages be added before the conversion below.
        com.priravik.rate.UserPackage userPackage = new com.priravik.rate.UserPackage(new com.priravik.rate.Weight(1d, "LBS"), new com.priravik.rate.Dimension("IN", 1, 1, 1));
        userPackage.setId("First Package");
        userPackage.setPackageCount(1);
        packages.add(userPackage);

        // Passing a zero-length UserPackage array makes java.util.ArrayList allocate a new array
        // of that runtime type, sized to the list. That lets the cast to UserPackage[] succeed,
        // where the untyped toArray would return Object[].
        request.setUserPackages((com.priravik.rate.UserPackage[])packages.toArray(new com.priravik.rate.UserPackage[0]));

        com.priravik.rate.RateResponse response = ri.getRate(request);
        if (printResults) {
            TestClass.printResults(response);
        }
    }

    /// <summary>
    /// Static and independent of any instance, so it can print any RateResponse, not only one
    /// produced by doTest.
    /// </summary>
    public static void printResults(com.priravik.rate.RateResponse resp) {
        java.lang.System.@out.println("----- getRate() Results -----");
        if (resp == null) {
            java.lang.System.@out.println("null");
            return;
        }
        java.lang.System.@out.println((new java.lang.StringBuffer()).append("Best rate indicator: ").append(resp.getActualRateIndicator()).ToString());
        // The rate list, shipment surcharges and package rates are iterated without null checks,
        // so they are expected as arrays, possibly empty. Only discounts and per-package
        // surcharges are tested for null; when null, just their heading prints.
        com.priravik.rate.Rate[] rates = resp.getRateList();
        for (int i = 0; i < rates.Length; i++) {
            com.priravik.rate.Rate rate = rates[i];
            java.lang.System.@out.println((new java.lang.StringBuffer()).append("Rate #").append(i).append(" type: ").append(rate.getRateType()).ToString());
            java.lang.System.@out.println((new java.lang.StringBuffer()).append("      totalSurcharges: ").append(rate.getTotalSurcharges()).ToString());
            java.lang.System.@out.println((new java.lang.StringBuffer()).append("       totalNetCharge: ").append(rate.getTotalNetCharge()).ToString());
            java.lang.System.@out.println((new java.lang.StringBuffer()).append("totalNetFreightCharge: ").append(rate.getTotalNetFreight()).ToString());
            java.lang.System.@out.println((new java.lang.StringBuffer()).append("        totalDiscount: ").append(rate.getTotalFreightDiscount()).ToString());
            // Casting to object selects StringBuffer.append(Object), which appends the value's
            // string form. The same pattern prints surcharges and discounts through their own
            // ToString.
            java.lang.System.@out.println((new java.lang.StringBuffer()).append("   totalBillingWeight: ").append((object)rate.getTotalBillingWeight()).ToString());
            java.lang.System.@out.println((new java.lang.StringBuffer()).append("       totalDimWeight: ").append((object)rate.getTotalDimWeight()).ToString());

            java.lang.System.@out.println("shipment surcharges...");
            com.priravik.rate.Surcharge[] shipmentSurcharges = rate.getShipmentSurcharges();
            for (int j = 0; j < shipmentSurcharges.Length; j++) {
                java.lang.System.@out.println((new java.lang.StringBuffer()).append("shipmentSurcharge[").append(j).append("]: ").append((object)shipmentSurcharges[j]).ToString());
            }

            java.lang.System.@out.println("package rates...");
            com.priravik.rate.PackageRate[] packageRates = rate.getPackageRates();
            for (int k = 0; k < packageRates.Length; k++) {
                // Each package rate is introduced with its index k and its getId value, followed
                // by its charges, weights and weight method.
                java.lang.System.@out.println((new java.lang.StringBuffer()).append("packageRate[").append(k).append("]: ").append(packageRates[k].getId()).ToString());
                java.lang.System.@out.println((new java.lang.StringBuffer()).append("     baseCharge: ").append(packageRates[k].getBaseCharge()).ToString());
                java.lang.System.@out.println((new java.lang.StringBuffer()).append("     billingWeight: ").append((object)packageRates[k].getBillingWeight()).ToString());
                java.lang.System.@out.println((new java.lang.StringBuffer()).append("     minimumCharge: ").append(packageRates[k].getMinimumCharge()).ToString());
                java.lang.System.@out.println((new java.lang.StringBuffer()).append("     netCharge: ").append(packageRates[k].getNetCharge()).ToString());
                java.lang.System.@out.println((new java.lang.StringBuffer()).append("     netFrieght: ").append(packageRates[k].getNetFreight()).ToString());
                java.lang.System.@out.println((new java.lang.StringBuffer()).append("     weight method: ").append(packageRates[k].getWeightMethod()).ToString());

                java.lang.System.@out.println("     frieght discounts: ");
                com.priravik.rate.Discount[] discounts = packageRates[k].getDiscounts();
                if (discounts != null) {
                    for (int n = 0; n < discounts.Length; n++) {
                        java.lang.System.@out.println((new java.lang.StringBuffer()).append("       frieght discount[").append(n).append("]: ").append((object)discounts[n]).ToString());
                    }
                }
                java.lang.System.@out.println((new java.lang.StringBuffer()).append("     totalFreightDiscounts: ").append(packageRates[k].getTotalFreightDiscount()).ToString());

                java.lang.System.@out.println("     surcharges: ");
                com.priravik.rate.Surcharge[] surcharges = packageRates[k].getSurcharges();
                if (surcharges != null) {
                    for (int p = 0; p < surcharges.Length; p++) {
                        java.lang.System.@out.println((new java.lang.StringBuffer()).append("       surcharge[").append(p).append("]: ").append((object)surcharges[p]).ToString());
                    }
                }
            }
        }
    }
}
