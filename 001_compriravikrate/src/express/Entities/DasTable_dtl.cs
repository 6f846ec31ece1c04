using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;
namespace com.priravik.rate.express.Entities
{
    /// <summary> This data holder class maintains the second layer zips for a
    /// given surcharge determination code as defined in the RatingGuide.
    /// 
    /// This file <STRONG>MUST NOT BE EDITED BY HAND</STRONG> It is auto-generated.
    /// 
    /// </summary>
    [Serializable()]
    public class DasTable_dtl : java.io.Serializable
    {
        /// <summary>
        /// Zip codes are kept as integers, so leading zeros are not preserved.
        /// </summary>
        private int[] zipCodeList;

        public virtual int[] getZipCodeList()
        {
            return zipCodeList;
        }

        public virtual void setZipCodeList(int[] _zipCodeList)
        {

            zipCodeList = _zipCodeList;
        }

        public DasTable_dtl()
            : base()
        {
        }

        public DasTable_dtl(DasTable_dtl value)
        {

            // The copy shares the same array instance with value, not a clone.
            setZipCodeList(value.getZipCodeList());
        }
        override public System.String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
	}
}
