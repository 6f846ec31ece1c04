/*
 * Replaces nulls in a RateDeliveryOptionsRequest with empty values in place: null strings become
 * "", a null delivery options array becomes an empty array, and null entries become "". A null
 * request is left alone.
 */
using System;
using java.io;

namespace com.priravik.rate.util
{
	public class RateDeliveryOptionsRequestScrubber
	{
		public static void scrubRateDeliveryOptionsRequest(RateDeliveryOptionsRequest o)
		{
			if (o == null)
				return;
			if (o.getService() == null)
				o.setService("");
			if (o.getSoftwareVersion() == null)
				o.setSoftwareVersion("");
			if (o.getTransactionId() == null)
				o.setTransactionId("");
			if (o.getBaseServiceCd() == null)
				o.setBaseServiceCd("");
			if (o.getPackagingType() == null)
				o.setPackagingType("");
			if (o.getDeliveryOptions() == null) {
				o.setDeliveryOptions(new String[0]);
			} else {
				for (int i = 0; i < o.getDeliveryOptions().Length; i++)
					if (o.getDeliveryOptions()[i] == null)
						o.getDeliveryOptions()[i] = "";
			}
		}
    }
}
