namespace com.priravik.rate.express
{
	/// <summary>
	/// Codes the express request checks compare against: the consignee-paid special service, the
	/// payor codes (1 shipper, 3 third party), the express saver service and the error codes of
	/// the third-party consignee checks.
	/// </summary>
	public class ExpressConstant
	{
		public const int SPECIAL_SERVICE_CONSIGNEE_PAID = RateDefs.SS_3RD_PARTY_CONSIGNEE;
		public const string SERVICE_EXPRESS_SAVER = "20";
		public const string PAYMENT_SHIPPER = "1";
		public const string PAYMENT_THIRDPARTY_CONSIGNEE = "3";
		public const int FX_ERROR_47 = 47;
		public const int FX_ERROR_48 = 48;
	}
}
