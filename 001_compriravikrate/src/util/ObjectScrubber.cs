/*
 * Replaces nulls throughout a rate request graph, leaving empty strings and empty objects in their
 * place. scrubRateRequest walks the request, creating Location, UserPackage, Payor and array
 * objects where they are missing, and hands each one to its scrub method. Each scrub method fills
 * its own null strings with empty strings and descends into Dimension, Weight and CreditCard. All
 * changes are made in place, and a null argument makes any method return without doing anything.
 */
namespace com.priravik.rate.util
{
    public class ObjectScrubber
    {
        public ObjectScrubber()
        {
        }

        /// <summary>
        /// A Location, UserPackage or Payor created here is scrubbed straight afterwards, so its
        /// own string fields also end up empty, not null. Origin, destination, csz and
        /// accountOrigin are all handled this way.
        /// </summary>
        public static void scrubRateRequest(RateRequest o)
        {
            if (null == o)
            {
                return;
            }

            if (null == o.getRateType()) o.setRateType("");
            if (null == o.getShipperAccountNumber()) o.setShipperAccountNumber("");
            if (null == o.getShipperCountryCode()) o.setShipperCountryCode("");
            if (null == o.getOrigin())
            {
                o.setOrigin(new Location());
            }
            scrubLocation(o.getOrigin());
            if (null == o.getDestination())
            {
                o.setDestination(new Location());
            }
            scrubLocation(o.getDestination());
            if (null == o.getService()) o.setService("");
            if (null == o.getShipDate()) o.setShipDate("");
            if (null == o.getUserPackages())
            {
                o.setUserPackages(new UserPackage[0]);
            }
            else
            {
                // Null entries are replaced inside the array the getter returns, and each entry is
                // then scrubbed. The array keeps its length.
                for (int i = 0; i < o.getUserPackages().Length; i++)
                {
                    if (null == o.getUserPackages()[i])
                        o.getUserPackages()[i] = new UserPackage();
                    scrubUserPackage(o.getUserPackages()[i]);
                }
            }
            if (null == o.getDropOffType()) o.setDropOffType("");
            if (null == o.getPayor())
            {
                o.setPayor(new Payor());
            }
            scrubPayor(o.getPayor());
            if (null == o.getMeterNumber()) o.setMeterNumber("");
            if (null == o.getCsz())
            {
                o.setCsz(new Location());
            }
            scrubLocation(o.getCsz());
            if (null == o.getDeliveryDate()) o.setDeliveryDate("");
            if (null == o.getShipmentSummary())
            {
                o.setShipmentSummary(new UserPackage());
            }
            scrubUserPackage(o.getShipmentSummary());
            if (null == o.getCurrencyCode()) o.setCurrencyCode("");
            if (null == o.getDeclaredValueCurrencyCode()) o.setDeclaredValueCurrencyCode("");
            if (null == o.getSoftwareVersion()) o.setSoftwareVersion("");
            if (null == o.getTransactionId()) o.setTransactionId("");
            if (null == o.getBaseServiceCd()) o.setBaseServiceCd("");
            if (null == o.getPackagingType()) o.setPackagingType("");
            // The same rule as for packages applies: a missing array becomes an empty array, and
            // null elements become empty strings.
            if (null == o.getExcludedDiscounts())
            {
                o.setExcludedDiscounts(new string[0]);
            }
            else
            {
                for (int i = 0; i < o.getExcludedDiscounts().Length; i++)
                {
                    if (null == o.getExcludedDiscounts()[i])
                        o.getExcludedDiscounts()[i] = "";
                }
            }
            if (null == o.getModeOverride()) o.setModeOverride("");
            if (null == o.getAccountOrigin())
            {
                o.setAccountOrigin(new Location());
            }
            scrubLocation(o.getAccountOrigin());
        }


        /// <summary>
        /// Only null strings are replaced. Values already present are left as they are, so
        /// scrubbing twice changes nothing.
        /// </summary>
        public static void scrubLocation(Location o)
        {
            if (null == o)
            {
                return;
            }

            if (null == o.getLocationId()) o.setLocationId("");
            if (null == o.getCity()) o.setCity("");
            if (null == o.getStateOrProvinceCode()) o.setStateOrProvinceCode("");
            if (null == o.getPostalCode()) o.setPostalCode("");
            if (null == o.getCountryCode()) o.setCountryCode("");
            if (null == o.getCommitCode()) o.setCommitCode("");
        }

        /// <summary>
        /// Only nested objects and strings are filled in. A missing dimension or weight becomes a
        /// new object, which is then scrubbed.
        /// </summary>
        public static void scrubUserPackage(UserPackage o)
        {
            if (null == o)
            {
                return;
            }

            if (null == o.getDimension())
            {
                o.setDimension(new Dimension());
            }
            scrubDimension(o.getDimension());
            if (null == o.getSpecialServices())
            {
                o.setSpecialServices(new string[0]);
            }
            else
            {
                for (int i = 0; i < o.getSpecialServices().Length; i++)
                {
                    if (null == o.getSpecialServices()[i])
                        o.getSpecialServices()[i] = "";
                }
            }
            if (null == o.getId()) o.setId("");
            if (null == o.getOverSize()) o.setOverSize("");
            if (null == o.getWeight())
            {
                o.setWeight(new Weight());
            }
            scrubWeight(o.getWeight());
            if (null == o.getType()) o.setType("");
        }

        /// <summary>
        /// A credit card is created and scrubbed even when the payor has none, so after scrubbing
        /// every payor carries a CreditCard with an empty number and type.
        /// </summary>
        public static void scrubPayor(Payor o)
        {
            if (null == o)
            {
                return;
            }

            if (null == o.getCreditCard())
            {
                o.setCreditCard(new CreditCard());
            }
            scrubCreditCard(o.getCreditCard());
            if (null == o.getPayorType()) o.setPayorType("");
            if (null == o.getBillAccountNumber()) o.setBillAccountNumber("");
            if (null == o.getPaymentType()) o.setPaymentType("");
        }

        public static void scrubDimension(Dimension o)
        {
            if (null == o)
            {
                return;
            }

            if (null == o.getUnitOfMeasure()) o.setUnitOfMeasure("");
        }

        /// <summary>
        /// Only the unit-of-measure string is filled in.
        /// </summary>
        public static void scrubWeight(Weight o)
        {
            if (null == o)
            {
                return;
            }

            if (null == o.getUnitOfMeasure()) o.setUnitOfMeasure("");
        }

        public static void scrubCreditCard(CreditCard o)
        {
            if (null == o)
            {
                return;
            }

            if (null == o.getNumber()) o.setNumber("");
            if (null == o.getType()) o.setType("");
        }

    }
}
