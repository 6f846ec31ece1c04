using System;
using com.priravik.rate.express;


namespace com.priravik.rate.express.Entities {
	/// <summary>
	/// One surcharge detail row. The tier and prNorthSouthFlag fields are filled in by callers, not
	/// by the table load.
	/// </summary>
	public class Surcharge_dtl: java.io.Serializable {
		
		private int surchargeCode;
		private int productCode;
		private int surchargeAmount;
		private int discountWaiverPercent;
		private String notUsed1;
		private String notUsed2;
		/// <summary>
		/// The array is handed out and stored by reference. Callers that change it change every
		/// holder.
		/// </summary>
		private long[] productWaiverPercent;
		
		/** A private data member specific to the Domestic rate tables, it isn't part of the .tab file. It is used to track
		 * the tier number that rate table lookup used.
		 */
		private int tier = 0;
		private String prNorthSouthFlag;
		
		public virtual int getSurchargeCode() {
			return surchargeCode;
		}
		public virtual void  setSurchargeCode(int _surchargeCode) {

			surchargeCode = _surchargeCode;
		}
		public virtual int getProductCode() {
			return productCode;
		}
		public virtual void  setProductCode(int _productCode) {

			productCode = _productCode;
		}
		public virtual int getSurchargeAmount() {
			return surchargeAmount;
		}
		public virtual void  setSurchargeAmount(int _surchargeAmount) {

			surchargeAmount = _surchargeAmount;
		}
		public virtual int getDiscountWaiverPercent() {
			return discountWaiverPercent;
		}
		public virtual void  setDiscountWaiverPercent(int _discountWaiverPercent) {

			discountWaiverPercent = _discountWaiverPercent;
		}
		public virtual System.String getNotUsed1() {
			return notUsed1;
		}
		
		public virtual void  setNotUsed1(String _notUsed1) {

			notUsed1 = _notUsed1;
		}
		public virtual System.String getNotUsed2() {
			return notUsed2;
		}
		public virtual void  setNotUsed2(String _notUsed2) {

			notUsed2 = _notUsed2;
		}
		
		public virtual long[] getProductWaiverPercent() {
			return productWaiverPercent;
		}
		/// <summary>
		/// The waiver percent kept for the service code; 0 (not set) for a code the row has none for.
		/// </summary>
		public virtual long getProductWaiverPercent(int serviceCode) {
			if (productWaiverPercent == null || serviceCode < 0 || serviceCode >= productWaiverPercent.Length)
				return 0;
			return productWaiverPercent[serviceCode];
		}
		public virtual void  setProductWaiverPercent(long[] _productWaiverPercent) {

			productWaiverPercent = _productWaiverPercent;
		}
		/** Gets tier data member.
		 * @return tier
		 */
		public virtual int getTier() {
			return tier;
		}

		/** Sets the tier data member.
		 * @param value the new tier data member value
		 */
		public virtual void  setTier(int value) {
			tier = value;
		}

		/** Gets the prNorthSouthFlag.
		 * @return the prNorthSouthFlag
		 */
		public virtual String getPrNorthSouthFlag() {
			return prNorthSouthFlag;
		}

		/** Sets the prNorthSouthFlag.
		 * @param value the prNorthSouth flag to set
		 */
		public virtual void setPrNorthSouthFlag(String _prNorthSouthFlag) {
			prNorthSouthFlag = _prNorthSouthFlag;
		}

		/** The constructor.
		 */
		public Surcharge_dtl() {
			// Sets tier to 0 explicitly, matching the field initializer, so tier is 0 until a
			// lookup sets it.
			tier = 0;
		}

		/** Copy constructor
		 * @param value
		 */
		public Surcharge_dtl(Surcharge_dtl value) {
            tier = 0;
			setSurchargeCode(value.getSurchargeCode());
			setProductCode(value.getProductCode());
			setSurchargeAmount(value.getSurchargeAmount());
			setDiscountWaiverPercent(value.getDiscountWaiverPercent());
			setNotUsed1(value.getNotUsed1());
			setNotUsed2(value.getNotUsed2());
			setProductWaiverPercent(value.getProductWaiverPercent());
			setTier(value.getTier());
			setPrNorthSouthFlag(value.getPrNorthSouthFlag());
			
		}

        /// <summary>
        /// Shallow copy. The productWaiverPercent array is shared with the original.
        /// </summary>
        public new virtual object MemberwiseClone()  {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		} //end:clone

		public override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
