/*
 * Replaces nulls in a delivery-options reply with empty values, and ignores a null reply. A null
 * currency code becomes an empty string, and a null message or rate array becomes an empty array.
 * Null entries inside those arrays become empty strings or new Surcharge objects. scrubSurcharge
 * then gives every rate a non-null code and description.
 */
using System;

namespace com.priravik.rate.util {
    public class RateDeliveryOptionsReplyScrubber {
        public static void scrubRateDeliveryOptionsReply(RateDeliveryOptionsReply o) {
            if (o == null) {
                return;
            }
            if (o.getCurrencyCode() == null) {
                o.setCurrencyCode("");
            }
            if (o.getMessages() == null) {
                o.setMessages(new String [0]);
            } else {
                for (int i = 0; i < o.getMessages().Length; i++) {
                    if (o.getMessages()[i] == null) {
                        o.getMessages()[i] = "";
                    }
                }
            }
            if (o.getDeliveryOptionRates() == null) {
                o.setDeliveryOptionRates(new Surcharge [0]);
            } else {
                for (int i = 0; i < o.getDeliveryOptionRates().Length; i++) {
                    if (o.getDeliveryOptionRates()[i] == null) {
                        // The new Surcharge goes through scrubSurcharge like any other entry, so
                        // any null code or description it starts with becomes an empty string.
                        o.getDeliveryOptionRates()[i] = new Surcharge();
                    }
                    RateDeliveryOptionsReplyScrubber.scrubSurcharge(o.getDeliveryOptionRates()[i]);
                }
            }
        }

        public static void scrubSurcharge(Surcharge o) {
            if (o == null) {
                return;
            }
            if (o.getCode() == null) {
                o.setCode("");
            }
            if (o.getDescription() == null) {
                o.setDescription("");
            }
        }

        public RateDeliveryOptionsReplyScrubber() {
        }
    }
}
