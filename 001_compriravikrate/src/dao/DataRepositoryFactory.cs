using System;

namespace com.priravik.rate.dao
{
	/// <summary>
	/// The factories form a chain set through setNext, and each returns the repositories for one
	/// data family.
	/// </summary>
	public interface DataRepositoryFactory
	{
		/// <param name="nextRepository"> data repository factory (ordinance) </param>
		void setNext(DataRepositoryFactory nextRepository);

		/// <returns> ground base discount repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundBaseDiscountRepository getGroundBaseDiscountRepository();

		/// <returns> ground base rate  repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundBaseRateRepository getGroundBaseRateRepository();

		/// <returns> ground clearance entry fee repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundClearanceEntryFeeRepository getGroundClearanceEntryFeeRepository();

		/// <returns> ground cef waiver repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundClearanceEntryFeeWaiverRepository getGroundClearanceEntryFeeWaiverRepository();

		/// <returns> ground country state zip repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundCountryStateZipRepository getGroundCountryStateZipRepository();

		/// <returns> ground customer profile repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundCustomerProfileRepository getGroundCustomerProfileRepository();

		/// <returns> ground earned discount repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundEarnedDiscountRepository getGroundEarnedDiscountRepository();

		/// <returns> ground extra service repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundExtraServiceRepository getGroundExtraServiceRepository();

		/// <returns> ground fuel surcharge repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundFuelSurchargeRepository getGroundFuelSurchargeRepository();

		/// <returns> ground indexed list fuel repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundIndexedListFuelRepository getGroundIndexedListFuelRepository();

		/// <returns> ground matrix discount repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundMatrixDiscountRepository getGroundMatrixDiscountRepository();

		/// <returns> ground minimum charge repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundMinimumChargeRepository getGroundMinimumChargeRepository();

		/// <returns> ground multiweight enabled </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundMultiWeightEnabledRepository getGroundMultiWeightEnabledRepository();

		/// <returns> ground multiweight multiweight rate </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundMultiweightRateRepository getGroundMultiweightRateRepository();

		/// <returns> ground multiweight repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundMultiWeightRepository getGroundMultiWeightRepository();

		/// <returns> ground oversize exceptions repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundOversizeExceptionsRepository getGroundOversizeExceptionsRepository();

		/// <returns> ground service level info repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundServiceLevelInfoRepository getGroundServiceLevelInfoRepository();

		/// <returns> ground tax repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundTaxRepository getGroundTaxRepository();

		/// <returns> ground zone repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		GroundZoneRepository getGroundZoneRepository();

		/// <returns> rate date span repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		RateDateSpanRepository getRateDateSpanRepository();

		/// <returns> smartpost account fuel repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostAccountFuelRepository getSmartpostAccountFuelRepository();

		/// <returns> smartpost base discount repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostBaseDiscountRepository getSmartpostBaseDiscountRepository();

		/// <returns> smartpost base rate repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostBaseRateRepository getSmartpostBaseRateRepository();

		/// <returns> smartpost customer profile repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostCustomerProfileRepository getSmartpostCustomerProfileRepository();

		/// <returns> smartpost earned discount repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostEarnedDiscountRepository getSmartpostEarnedDiscountRepository();

		/// <returns> smartpost extra service repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostExtraServiceRepository getSmartpostExtraServiceRepository();

		/// <returns> smartpost hub config repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostHubConfigRepository getSmartpostHubConfigRepository();

		/// <returns> smartpost hub detail repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostHubDetailRepository getSmartpostHubDetailRepository();

		/// <returns> smartpost indexed list fuel repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostIndexedListFuelRepository getSmartpostIndexedListFuelRepository();

		/// <returns> smartpost matrix discount reository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostMatrixDiscountRepository getSmartpostMatrixDiscountRepository();

		/// <returns> smartpost minimum charge repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostMinimumChargeRepository getSmartpostMinimumChargeRepository();

		/// <returns> smartpost oversize exceptions repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostOversizeExceptionsRepository getSmartpostOversizeExceptionsRepository();

		/// <returns> smartpost zone repository </returns>
		/// <exception cref="RatingException"> when error happens. </exception>
		SmartpostZoneRepository getSmartpostZoneRepository();

		/// <summary>
		/// DEPRECATED - here for compatibility with 91H and ESP 3.0+ (for awhile). 
		/// Replacement method specified is 'setRequest', but there is no implementation in the repository classes for 91H.
		/// ESP PreRater (and OPT are the only users of this deprecated method) do not contain RatingEnginePortType.cs
		/// since DLLs are always used (never SOAP in prerate or OPT).
		/// 
		/// This method provides RSUL errorCodeSet and messageSet to caller (i.e. API).
		/// RSUL messages are placed in this result set (org.apache.axis.transport.http.SimpleAxisServer)
		/// for hostnames pinged during propsetup.
		/// </summary>
		/// <returns> Array of messages output by the RSUL code. </returns>
		string[] getMessages();

		/// <summary>
		/// This method should PERHAPS replace getMessages()
		/// </summary>
		/// <param name="rateRequest"> the request </param>
		void setRequest(com.priravik.rate.service.@internal.RateRequest rateRequest);
	}

}
