/*
 * Internal form of a payor that converts to and from the external Payor type: the constructors
 * fill the payor type, credit card, payment type and bill account number, and toExternal builds a
 * new external object from them.
 */
using System;
using PayorJSharp = com.priravik.rate.Payor;

namespace com.priravik.rate.service.@internal {
	public class Payor : Wrapper {
		public String payorType;
		public CreditCard creditCard;
		public String paymentType;
		public String billAccountNumber;

		/// <summary>
		/// Every field starts non-null, with empty strings and an empty CreditCard.
		/// </summary>
		public Payor() {
			payorType = "";
			creditCard = new CreditCard();
			paymentType = "";
			billAccountNumber = "";
		}

		public Payor(PayorJSharp o) {
			payorType = "";
			creditCard = new CreditCard();
			paymentType = "";
			billAccountNumber = "";
			// Null fields on the external object leave these defaults in place.
			if (o.getPayorType() != null)
				payorType = com.ms.vjsharp.lang.StringImpl.createString(o.getPayorType());
			if (o.getCreditCard() != null)
				creditCard = new CreditCard(o.getCreditCard());
			if (o.getPaymentType() != null)
				paymentType = com.ms.vjsharp.lang.StringImpl.createString(o.getPaymentType());
			if (o.getBillAccountNumber() != null)
				billAccountNumber = com.ms.vjsharp.lang.StringImpl.createString(o.getBillAccountNumber());
		}

		public Payor(Payor o) {
			payorType = "";
			creditCard = new CreditCard();
			paymentType = "";
			billAccountNumber = "";
			// Copies every field from another internal payor; unlike the external constructor,
			// this one makes no null checks.
			payorType = com.ms.vjsharp.lang.StringImpl.createString(o.payorType);
			creditCard = new CreditCard(o.creditCard);
			paymentType = com.ms.vjsharp.lang.StringImpl.createString(o.paymentType);
			billAccountNumber = com.ms.vjsharp.lang.StringImpl.createString(o.billAccountNumber);
		}

		public virtual PayorJSharp toExternal() {
			PayorJSharp o = new PayorJSharp();
			o.setPayorType(safeStringCopy(payorType));
			// The credit card is converted only when present, and the string fields go through
			// safeStringCopy.
			if (creditCard != null)
				o.setCreditCard(creditCard.toExternal());
			o.setPaymentType(safeStringCopy(paymentType));
			o.setBillAccountNumber(safeStringCopy(billAccountNumber));
			return o;
		}
	}
}
