/*
 * Holds a start and end postal code as plain strings, with getters, setters and a copy
 * constructor. Nothing here validates the codes or compares the two bounds, so their order and
 * format are left to whoever fills and reads the object.
 */
using System;

namespace com.priravik.rate.express.Entities
{
    public class OutOfDeliveryPickupAreaTable_dtl : java.io.Serializable
    {
        private string startPostal = null;
        private string endPostal = null;

        public virtual string getStartPostal()
        {
            return this.startPostal;
        }

        public virtual void setStartPostal(string _startPostal)
        {
            this.startPostal = _startPostal;
        }

        public virtual string getEndPostal()
        {
            return this.endPostal;
        }

        public virtual void setEndPostal(string _endPostal)
        {
            this.endPostal = _endPostal;
        }

        public OutOfDeliveryPickupAreaTable_dtl()
        {
        }

        /// <summary>
        /// Copies both bounds from value. A null value throws on the first getter call.
        /// </summary>
        public OutOfDeliveryPickupAreaTable_dtl(OutOfDeliveryPickupAreaTable_dtl value)
        {
            this.setStartPostal(value.getStartPostal());
            this.setEndPostal(value.getEndPostal());
        }

        /// <summary>
        /// The ObjectImpl.clone result is discarded and the base copy is returned.
        /// </summary>
        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString() {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
