/*
 * Holds a card type and number as public strings and converts between this internal form and
 * com.priravik.rate.CreditCard, keeping empty strings in place of missing values.
 */
namespace com.priravik.rate.service.@internal {
    using com.priravik.rate.service;
    public class CreditCard : Wrapper {
        public string type;
        public string number;
        public CreditCard()
            : base() {
            this.type = "";
            this.number = "";
        }

        /// <summary>
        /// A null type or number on the external object leaves that field as an empty string rather
        /// than null.
        /// </summary>
        public CreditCard(com.priravik.rate.CreditCard o) {
            this.type = "";
            this.number = "";
            if (o.getType() != null)
                this.type = new string(o.getType().ToCharArray());
            if (o.getNumber() != null)
                this.number = new string(o.getNumber().ToCharArray());
        }

        /// <summary>
        /// Copies without null checks, so o and both of its fields must be non-null.
        /// </summary>
        public CreditCard(com.priravik.rate.service.@internal.CreditCard o) {
            this.type = "";
            this.number = "";
            this.type = new string(o.type.ToCharArray());
            this.number = new string(o.number.ToCharArray());
        }

        /// <summary>
        /// Builds a fresh external object, passing each field through safeStringCopy.
        /// </summary>
        public virtual com.priravik.rate.CreditCard toExternal() {
            com.priravik.rate.CreditCard cc = new com.priravik.rate.CreditCard();
            cc.setType(safeStringCopy(this.type));
            cc.setNumber(safeStringCopy(this.number));
            return cc;
        }
    }
}
