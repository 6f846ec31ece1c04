/*
 * Turns rate request, response and related objects into JSON text through org.json.JSONObject,
 * which builds the object from the argument's public getters. Every method does the same thing and
 * differs only in the parameter type, which limits each method to one kind of object. The level
 * argument is the indent passed to JSONObject.toString: the number of spaces added for each
 * nesting level.
 */
namespace com.priravik.rate.util
{
	public class ObjectPrinter
	{
		public static System.String convertRateRequestToString(com.priravik.rate.RateRequest o, int level)
		{
			// Builds a JSONObject from the request's getters, then renders it with level spaces of
			// indent per nesting level.
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertRateResponseToString(com.priravik.rate.RateResponse o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertRatingExceptionToString(com.priravik.rate.RatingException o, int level)
		{
			// The exception is turned into JSON through its getters like any other object, by the
			// same code as the other methods.
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertRateDeliveryOptionsRequestToString(com.priravik.rate.RateDeliveryOptionsRequest o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertRateDeliveryOptionsReplyToString(com.priravik.rate.RateDeliveryOptionsReply o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertCreditCardToString(com.priravik.rate.CreditCard o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertDimensionToString(com.priravik.rate.Dimension o, int level)
		{
			// Same conversion as the other methods, restricted to Dimension by the parameter type.
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertDiscountToString(com.priravik.rate.Discount o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertLocationToString(com.priravik.rate.Location o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertPackageRateToString(com.priravik.rate.PackageRate o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertPayorToString(com.priravik.rate.Payor o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertRateToString(com.priravik.rate.Rate o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertSurchargeToString(com.priravik.rate.Surcharge o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertUserPackageToString(com.priravik.rate.UserPackage o, int level)
		{
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		public static System.String convertWeightToString(com.priravik.rate.Weight o, int level)
		{
			// Same conversion again; the cast on the result only restates the return type of
			// toString.
			return (System.String) (new org.json.JSONObject(o).toString(level));
		}
		/// <summary>
		/// Every method is static, so creating an instance gives access to nothing extra.
		/// </summary>
		public ObjectPrinter()
		{
		}
    }
}
