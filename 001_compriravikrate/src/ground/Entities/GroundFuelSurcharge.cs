/*
 * Holds one ground fuel surcharge entry for an account: a percent, a cap amount, an operating
 * company, an action code, and start, end and freeze dates kept as strings. Both constructors
 * start every field at an empty string or zero. The copy constructor then overwrites each field
 * with the source's value, so a fresh copy matches its source field for field. equals compares all
 * eight fields. It is a separate method from Object.Equals, so Equals(object) callers and
 * hash-based collections do not use it.
 */
using System;
using com.priravik.rate.util;

namespace com.priravik.rate.ground.Entities {
	public class GroundFuelSurcharge : System.Object, java.io.Serializable {
		
		private System.String accountNumber;
		private int fuelPercent;
		private System.String operatingCompany;
		private System.String actionCode;
		private int capAmount;
		private System.String startDate;
		private System.String endDate;
		private System.String freezeDate;
		private const long serialVersionUID = 1L;
		
		public GroundFuelSurcharge() {
			accountNumber = "";
			fuelPercent = 0;
			operatingCompany = "";
			actionCode = "";
			capAmount = 0;
			startDate = "";
			endDate = "";
			freezeDate = "";
		}
		
		/// <summary>
		/// Strings are immutable, so sharing the source's string references still leaves the two
		/// objects independent when either is changed later through its setters.
		/// </summary>
		public GroundFuelSurcharge(GroundFuelSurcharge o) {
			accountNumber = "";
			fuelPercent = 0;
			operatingCompany = "";
			actionCode = "";
			capAmount = 0;
			startDate = "";
			endDate = "";
			freezeDate = "";
			this.accountNumber = o.accountNumber;
			this.fuelPercent = o.fuelPercent;
			this.operatingCompany = o.operatingCompany;
			this.actionCode = o.actionCode;
			this.capAmount = o.capAmount;
			this.startDate = o.startDate;
			this.endDate = o.endDate;
			this.freezeDate = o.freezeDate;
		}
		
		/// <summary>
		/// Checks run in declaration order and stop at the first difference. String fields use
		/// ordinal, case-sensitive Equals. A null o, or a null string field on this object, throws
		/// NullReferenceException. A null string only on o's side simply compares unequal.
		/// </summary>
		virtual public bool equals(GroundFuelSurcharge o) {
			if (!accountNumber.Equals(o.accountNumber))
				return false;
			if (fuelPercent != o.fuelPercent)
				return false;
			if (!operatingCompany.Equals(o.operatingCompany))
				return false;
			if (!actionCode.Equals(o.actionCode))
				return false;
			if (capAmount != o.capAmount)
				return false;
			if (!startDate.Equals(o.startDate))
				return false;
			if (!endDate.Equals(o.endDate))
				return false;
			if (!freezeDate.Equals(o.freezeDate))
				return false;
			return true;
		}
		
		virtual public System.String getAccountNumber() {
			return accountNumber;
		}
		
		virtual public void setAccountNumber(System.String _accountNumber) {
			accountNumber = _accountNumber;
		}
		
		virtual public int getFuelPercent() {
			return fuelPercent;
		}
		
		virtual public void setFuelPercent(int _fuelPercent) {
			fuelPercent = _fuelPercent;
		}
		
		virtual public System.String getOperatingCompany() {
			return operatingCompany;
		}
		
		virtual public void setOperatingCompany(System.String _operatingCompany) {
			operatingCompany = _operatingCompany;
		}
		
		virtual public System.String getActionCode() {
			return actionCode;
		}
		
		virtual public void setActionCode(System.String _actionCode) {
			actionCode = _actionCode;
		}
		
		virtual public int getCapAmount() {
			return capAmount;
		}
		
		virtual public void setCapAmount(int _capAmount) {
			capAmount = _capAmount;
		}
		
		virtual public System.String getStartDate() {
			return startDate;
		}
		
		virtual public void setStartDate(System.String _startDate) {
			startDate = _startDate;
		}
		
		virtual public System.String getEndDate() {
			return endDate;
		}
		
		virtual public void setEndDate(System.String _endDate) {
			endDate = _endDate;
		}
		
		virtual public System.String getFreezeDate() {
			return freezeDate;
		}
		
		virtual public void setFreezeDate(System.String _freezeDate) {
			freezeDate = _freezeDate;
		}
    }
}
