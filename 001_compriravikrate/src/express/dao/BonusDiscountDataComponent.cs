namespace com.priravik.rate.express.dao
{
	/// <summary> Data Component for Bonus Discount Rating.
	/// 
	/// This class will load the BonusDiscount data Access class
	/// to read data from the database
	/// 
	/// </summary>
	public class BonusDiscountDataComponent:DataComponent
	{
		/// <summary>
		/// The helper is passed straight to the base data component.
		/// </summary>
		public BonusDiscountDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah):base(dah)
		{
		}
		
		/// <summary> Main access to this data component.</summary>
		/// <returns> Entity BonusDiscount
		/// </returns>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual com.priravik.rate.express.Entities.BonusDiscount load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// Delegates to the base loader, naming the data access class by string, then casts the
			// result. The name must match that class exactly.
			return (com.priravik.rate.express.Entities.BonusDiscount) load(meterNumber, accountNumber, objectName, "BonusDiscountDataAccess");
		}
	}
}
