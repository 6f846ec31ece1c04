/*
 * Holds one international zip-to-zone row: origin and destination country codes, an origin and a
 * destination zip range given by low and high bounds, the zone number and a surcharge code. Apart
 * from get/set pairs, it offers a copy constructor and an equals. Both go through the virtual
 * accessors, so subclass overrides affect copying and comparison.
 */
using System;


namespace com.priravik.rate.ground.Entities
{
    [Serializable]
    public class InternationalZipToZone
    {

        private String originCountryCode;
        private String destinationCountryCode;
        /// <summary>
        /// Zip bounds are ints, so text such as "00501" is held as 501 and its leading zeros are
        /// lost. Nothing here checks that a low bound is at or below its high bound.
        /// </summary>
        private int originZipLow;
        private int originZipHigh;
        private int destZipLow;
        private int destZipHigh;
        private int zone;
        private int surchargeCode;

        public virtual String getOriginCountryCode()
        {
            return originCountryCode;
        }

        public virtual void setOriginCountryCode(String _originCountryCode)
        {
            originCountryCode = _originCountryCode;
        }

        public virtual String getDestinationCountryCode()
        {
            return destinationCountryCode;
        }

        public virtual void setDestinationCountryCode(String _destinationCountryCode)
        {
            destinationCountryCode = _destinationCountryCode;
        }

        public virtual int getOriginZipLow()
        {
            return originZipLow;
        }

        public virtual void setOriginZipLow(int _originZipLow)
        {
            originZipLow = _originZipLow;
        }

        public virtual int getOriginZipHigh()
        {
            return originZipHigh;
        }

        public virtual void setOriginZipHigh(int _originZipHigh)
        {
            originZipHigh = _originZipHigh;
        }

        public virtual int getDestZipLow()
        {
            return destZipLow;
        }

        public virtual void setDestZipLow(int _destZipLow)
        {
            destZipLow = _destZipLow;
        }

        public virtual int getDestZipHigh()
        {
            return destZipHigh;
        }

        public virtual void setDestZipHigh(int _destZipHigh)
        {
            destZipHigh = _destZipHigh;
        }

        public virtual int getZone()
        {
            return zone;
        }

        public virtual void setZone(int _zone)
        {
            zone = _zone;
        }

        public virtual int getSurchargeCode()
        {
            return surchargeCode;
        }

        public virtual void setSurchargeCode(int _surchargeCode)
        {
            surchargeCode = _surchargeCode;
        }

        private static readonly long serialVersionUID = 1L;

        /// <summary>
        /// Leaves the country codes null and all numbers zero, unlike GroundTax, which starts its
        /// strings at "".
        /// </summary>
        public InternationalZipToZone()
        {
        }

        /// <summary>
        /// Copies all eight values through the setters. A null source throws.
        /// </summary>
        public InternationalZipToZone(InternationalZipToZone value)
        {
            setOriginCountryCode(value.getOriginCountryCode());
            setDestinationCountryCode(value.getDestinationCountryCode());
            setOriginZipLow(value.getOriginZipLow());
            setOriginZipHigh(value.getOriginZipHigh());
            setDestZipLow(value.getDestZipLow());
            setDestZipHigh(value.getDestZipHigh());
            setZone(value.getZone());
            setSurchargeCode(value.getSurchargeCode());
        }

        /// <summary>
        /// Not an override of Object.Equals, and GetHashCode is untouched, so hash-based
        /// collections and == still compare references. Country codes compare ordinally and
        /// case-sensitively, with two nulls counting as equal. The six ints compare exactly, and
        /// the first difference returns false. A null argument throws.
        /// </summary>
        public virtual bool equals(InternationalZipToZone value)
        {
            if (!String.Equals(getOriginCountryCode(), value.getOriginCountryCode()))
            {
                return false;
            }
            if (!String.Equals(getDestinationCountryCode(), value.getDestinationCountryCode()))
            {
                return false;
            }
            // Ranges are compared bound by bound, so 100–199 and 100–200 differ even though they
            // overlap.
            if (getOriginZipLow() != value.getOriginZipLow())
            {
                return false;
            }
            if (getOriginZipHigh() != value.getOriginZipHigh())
            {
                return false;
            }
            if (getDestZipLow() != value.getDestZipLow())
            {
                return false;
            }
            if (getDestZipHigh() != value.getDestZipHigh())
            {
                return false;
            }
            if (getZone() != value.getZone())
            {
                return false;
            }
            if (getSurchargeCode() != value.getSurchargeCode())
            {
                return false;
            }
            return true;
        }

    }

}
