/*
 * A fuel surcharge detail that adds an integer billed weight to what Surcharge_dtl holds; the
 * weight stays 0 until it is set.
 */
using System;
using java.util;
using java.io;

namespace com.priravik.rate.express.Entities{
	public class Surcharge_Fuel : Surcharge_dtl, java.io.Serializable{
        private const long serialVersionUID = 1L;

		private int billedWeight;
		
		//
		//	BilledWeight
		//
		public virtual int getBilledWeight()
		{
			return billedWeight;
		}
		public virtual void setBilledWeight(int _billedWeight)
		{
			billedWeight = _billedWeight;			
		}
        public Surcharge_Fuel() : base()
        {}
    }
}
