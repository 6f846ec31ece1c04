/*
 * Internal weight holding an integer amount and a unit string, converted to and from
 * com.priravik.rate.Weight through the inherited toImp and impToDouble helpers. The unit setter
 * reduces any input to LBS or KGS.
 */
namespace com.priravik.rate.service.@internal {
    using System;
    using com.priravik.rate.service;
    public class Weight : Wrapper {
        public long amount;
        public string unitOfMeasure;
        public Weight()
            : base() {
            this.amount = 0;
            this.unitOfMeasure = "LBS";
        }

        /// <summary>
        /// A null external unit leaves an empty string, not the "LBS" default of the no-argument
        /// constructor, because this path does not call setUnitOfMeasure.
        /// </summary>
        public Weight(com.priravik.rate.Weight o) {
            this.unitOfMeasure = "";
            this.amount = toImp(o.getAmount());
            if (o.getUnitOfMeasure() != null)
                this.unitOfMeasure = new string(o.getUnitOfMeasure().ToCharArray());
        }

        /// <summary>
        /// The unit is copied without a null check, so o.unitOfMeasure must be non-null.
        /// </summary>
        public Weight(com.priravik.rate.service.@internal.Weight o) {
            this.amount = o.amount;
            this.unitOfMeasure = new string(o.unitOfMeasure.ToCharArray());
        }

        public virtual com.priravik.rate.Weight toExternal() {
            com.priravik.rate.Weight w = new com.priravik.rate.Weight();
            w.setAmount(impToDouble(this.amount));
            w.setUnitOfMeasure(safeStringCopy(this.unitOfMeasure));
            return w;
        }

        /// <summary>
        /// Null or empty gives LBS, and any value starting with L in either case gives LBS;
        /// everything else gives KGS. For example "lb" and "Lbs" map to LBS, while "kg" and "X" map
        /// to KGS.
        /// </summary>
        public virtual void setUnitOfMeasure(string uom) {
            if ((uom == null) || uom.Equals("")) {
                this.unitOfMeasure = "LBS";
            } else
            if (uom.StartsWith("L", StringComparison.OrdinalIgnoreCase))
                this.unitOfMeasure = "LBS"; else
                this.unitOfMeasure = "KGS";
        }
    }
}
