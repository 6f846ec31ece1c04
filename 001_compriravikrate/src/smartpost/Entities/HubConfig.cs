/*
 * Holds a SmartPost hub customer configuration: customer name and address strings, five service
 * flags, mailer and distribution identifiers, and an array of hub ids. Strings start empty, flags
 * start false and hubIds starts null. The copy constructor copies every value, but it shares the
 * hubIds array instead of duplicating it. The getter and setter also pass the array reference
 * through unchanged, so the array is effectively owned jointly by this object and whoever last
 * supplied or read it. equals compares strings and flags by value but hubIds by reference. It is a
 * separate overload from Object.Equals.
 */
using System;
using com.priravik.rate.util;

namespace com.priravik.rate.smartpost.Entities {
	public class HubConfig : System.Object, java.io.Serializable {
		
		private System.String customerName;
		private System.String customerAddress1;
		private System.String customerAddress2;
		private System.String customerCity;
		private System.String customerState;
		private System.String customerPostal;
		private System.String customerCountry;
		private bool smartPostParcelSelectFlag;
		private bool smartPostStandardMailFlag;
		private bool smartPostBoundPrintedMatterFlag;
		private bool smartPostMediaMailFlag;
		private bool smartPostReturnServiceFlag;
		private System.String mailerId;
		private System.String distributionId;
		/// <summary>
		/// This is the only reference-typed field here that is not immutable. Edits to its elements
		/// through any holder of the array change this object's hub list too.
		/// </summary>
		private int[] hubIds;
		private const long serialVersionUID = 1L;
		
		public HubConfig() {
			customerName = "";
			customerAddress1 = "";
			customerAddress2 = "";
			customerCity = "";
			customerState = "";
			customerPostal = "";
			customerCountry = "";
			smartPostParcelSelectFlag = false;
			smartPostStandardMailFlag = false;
			smartPostBoundPrintedMatterFlag = false;
			smartPostMediaMailFlag = false;
			smartPostReturnServiceFlag = false;
			mailerId = "";
			distributionId = "";
			// Null means no hub list. Two default-built configs compare equal, because null ==
			// null.
			hubIds = null;
		}
		
		/// <summary>
		/// Strings and bools are copied safely. hubIds is the same array object, so changing an
		/// element through the copy also changes the source. Use setHubIds on the copy with a new
		/// array if the two must differ.
		/// </summary>
		public HubConfig(HubConfig o) {
			customerName = "";
			customerAddress1 = "";
			customerAddress2 = "";
			customerCity = "";
			customerState = "";
			customerPostal = "";
			customerCountry = "";
			smartPostParcelSelectFlag = false;
			smartPostStandardMailFlag = false;
			smartPostBoundPrintedMatterFlag = false;
			smartPostMediaMailFlag = false;
			smartPostReturnServiceFlag = false;
			mailerId = "";
			distributionId = "";
			hubIds = null;
			this.customerName = o.customerName;
			this.customerAddress1 = o.customerAddress1;
			this.customerAddress2 = o.customerAddress2;
			this.customerCity = o.customerCity;
			this.customerState = o.customerState;
			this.customerPostal = o.customerPostal;
			this.customerCountry = o.customerCountry;
			this.smartPostParcelSelectFlag = o.smartPostParcelSelectFlag;
			this.smartPostStandardMailFlag = o.smartPostStandardMailFlag;
			this.smartPostBoundPrintedMatterFlag = o.smartPostBoundPrintedMatterFlag;
			this.smartPostMediaMailFlag = o.smartPostMediaMailFlag;
			this.smartPostReturnServiceFlag = o.smartPostReturnServiceFlag;
			this.mailerId = o.mailerId;
			this.distributionId = o.distributionId;
			this.hubIds = o.hubIds;
		}
		
		/// <summary>
		/// Fields are checked in order, and the first difference returns false. Strings use
		/// ordinal, case-sensitive Equals, so "Main St" and "main st" differ. A null o, or a null
		/// string field on this side, throws NullReferenceException.
		/// </summary>
		virtual public bool equals(HubConfig o) {
			if (!customerName.Equals(o.customerName))
				return false;
			if (!customerAddress1.Equals(o.customerAddress1))
				return false;
			if (!customerAddress2.Equals(o.customerAddress2))
				return false;
			if (!customerCity.Equals(o.customerCity))
				return false;
			if (!customerState.Equals(o.customerState))
				return false;
			if (!customerPostal.Equals(o.customerPostal))
				return false;
			if (!customerCountry.Equals(o.customerCountry))
				return false;
			if (smartPostParcelSelectFlag != o.smartPostParcelSelectFlag)
				return false;
			if (smartPostStandardMailFlag != o.smartPostStandardMailFlag)
				return false;
			if (smartPostBoundPrintedMatterFlag != o.smartPostBoundPrintedMatterFlag)
				return false;
			if (smartPostMediaMailFlag != o.smartPostMediaMailFlag)
				return false;
			if (smartPostReturnServiceFlag != o.smartPostReturnServiceFlag)
				return false;
			if (!mailerId.Equals(o.mailerId))
				return false;
			if (!distributionId.Equals(o.distributionId))
				return false;
			// This compares array references, not contents. Two configs holding separate arrays
			// with the same ids, for example {5, 9} and {5, 9}, compare unequal. A copy made by
			// the copy constructor compares equal because it holds the very same array.
			if (hubIds != o.hubIds)
				return false;
			return true;
		}
		
		virtual public System.String getCustomerName() {
			return customerName;
		}
		
		virtual public void setCustomerName(System.String _customerName) {
			customerName = _customerName;
		}
		
		virtual public System.String getCustomerAddress1() {
			return customerAddress1;
		}
		
		virtual public void setCustomerAddress1(System.String _customerAddress1) {
			customerAddress1 = _customerAddress1;
		}
		
		virtual public System.String getCustomerAddress2() {
			return customerAddress2;
		}
		
		virtual public void setCustomerAddress2(System.String _customerAddress2) {
			customerAddress2 = _customerAddress2;
		}
		
		virtual public System.String getCustomerCity() {
			return customerCity;
		}
		
		virtual public void setCustomerCity(System.String _customerCity) {
			customerCity = _customerCity;
		}
		
		virtual public System.String getCustomerState() {
			return customerState;
		}
		
		virtual public void setCustomerState(System.String _customerState) {
			customerState = _customerState;
		}
		
		virtual public System.String getCustomerPostal() {
			return customerPostal;
		}
		
		virtual public void setCustomerPostal(System.String _customerPostal) {
			customerPostal = _customerPostal;
		}
		
		virtual public System.String getCustomerCountry() {
			return customerCountry;
		}
		
		virtual public void setCustomerCountry(System.String _customerCountry) {
			customerCountry = _customerCountry;
		}
		
		virtual public bool getSmartPostParcelSelectFlag() {
			return smartPostParcelSelectFlag;
		}
		
		virtual public void setSmartPostParcelSelectFlag(bool _smartPostParcelSelectFlag) {
			smartPostParcelSelectFlag = _smartPostParcelSelectFlag;
		}
		
		virtual public bool getSmartPostStandardMailFlag() {
			return smartPostStandardMailFlag;
		}
		
		virtual public void setSmartPostStandardMailFlag(bool _smartPostStandardMailFlag) {
			smartPostStandardMailFlag = _smartPostStandardMailFlag;
		}
		
		virtual public bool getSmartPostBoundPrintedMatterFlag() {
			return smartPostBoundPrintedMatterFlag;
		}
		
		virtual public void setSmartPostBoundPrintedMatterFlag(bool _smartPostBoundPrintedMatterFlag) {
			smartPostBoundPrintedMatterFlag = _smartPostBoundPrintedMatterFlag;
		}
		
		virtual public bool getSmartPostMediaMailFlag() {
			return smartPostMediaMailFlag;
		}
		
		virtual public void setSmartPostMediaMailFlag(bool _smartPostMediaMailFlag) {
			smartPostMediaMailFlag = _smartPostMediaMailFlag;
		}
		
		virtual public bool getSmartPostReturnServiceFlag() {
			return smartPostReturnServiceFlag;
		}
		
		virtual public void setSmartPostReturnServiceFlag(bool _smartPostReturnServiceFlag) {
			smartPostReturnServiceFlag = _smartPostReturnServiceFlag;
		}
		
		virtual public System.String getMailerId() {
			return mailerId;
		}
		
		virtual public void setMailerId(System.String _mailerId) {
			mailerId = _mailerId;
		}
		
		virtual public System.String getDistributionId() {
			return distributionId;
		}
		
		virtual public void setDistributionId(System.String _distributionId) {
			distributionId = _distributionId;
		}
		
		/// <summary>
		/// Returns the internal array itself, so a caller that edits its elements changes this
		/// configuration.
		/// </summary>
		virtual public int[] getHubIds() {
			return hubIds;
		}
		
		/// <summary>
		/// Stores the caller's array without copying. Later edits by the caller show up here, and
		/// equals then matches only configs holding that same array.
		/// </summary>
		virtual public void setHubIds(int[] _hubIds) {
			hubIds = _hubIds;
		}
	}
}
