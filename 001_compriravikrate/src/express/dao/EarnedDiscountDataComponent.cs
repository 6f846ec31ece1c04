namespace com.priravik.rate.express.dao
{
	/// <summary> Data Component for Earned Discount Rating.
	/// 
	/// This class will load the EarnedDiscount data Access class
	/// to read data from the database
	/// 
	/// </summary>
	public class EarnedDiscountDataComponent:DataComponent
	{
		/// <summary>
		/// The helper is passed straight to the base data component.
		/// </summary>
		public EarnedDiscountDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah):base(dah)
		{
		}
		
		/// <summary> Main access to this data component.</summary>
		/// <returns> Entity EarnedDiscount
		/// </returns>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual com.priravik.rate.express.Entities.EarnedDiscount load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// Delegates to the base loader, naming the data access class by string, then casts the
			// result. The name must match that class exactly.
			return (com.priravik.rate.express.Entities.EarnedDiscount) load(meterNumber, accountNumber, objectName, "EarnedDiscountDataAccess");
		}
	}
}
