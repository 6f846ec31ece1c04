/*
 * Records which destination countries are excluded for each service and freight flavor. Codes are
 * stored upper-cased in a set per service key. isDestinationCountryExcluded builds the same key
 * from a DynamicFuel and upper-cases the country, so lookups ignore case.
 */
using System;
using System.Text;
using java.util;
using CSharp = com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{
    public class ExcludedCountries
    {
        private java.util.Map excludedCountryMap;

        public ExcludedCountries()
        {
            this.excludedCountryMap = new java.util.HashMap();
        }

        /// <summary>
        /// Uses the given map itself, not a copy; its values must be HashSet instances, since the
        /// other methods cast to that type.
        /// </summary>
        public ExcludedCountries(java.util.HashMap excludedCountryMap)
        {
            this.excludedCountryMap = excludedCountryMap;
        }

        /// <summary>
        /// Null or empty codes are ignored. The set for a key is created on first use, and adding a
        /// code already present changes nothing.
        /// </summary>
        public virtual void addExcludedDestinationCountry(int dllServiceCode, FuelFreightFlavor freightFlavor, String excludedCountryCode)
        {
            if (excludedCountryCode == null || CSharp.StringImpl.equals(excludedCountryCode, ""))
                return ;
            String serviceKey = this.getKey(dllServiceCode, freightFlavor);
            if (!this.excludedCountryMap.containsKey(serviceKey))
                this.excludedCountryMap.put(serviceKey, new java.util.HashSet());
            ((java.util.HashSet)this.excludedCountryMap.get(serviceKey)).add(excludedCountryCode.ToUpper());
        }

        /// <summary>
        /// Service code 12 with no flavor gives "12"; with a flavor, the flavor's ToString text is
        /// appended directly after the number, with no separator.
        /// </summary>
        private String getKey(int dllServiceCode, FuelFreightFlavor freightFlavor)
        {
            if (freightFlavor == null)
                return new StringBuilder().Append("").Append(dllServiceCode).ToString();
            return new StringBuilder().Append("").Append(dllServiceCode).Append(freightFlavor.ToString()).ToString();
        }

        /// <summary>
        /// Returns false for a null or empty country, a null fuel, or a service key with no
        /// exclusions recorded.
        /// </summary>
        public virtual bool isDestinationCountryExcluded(DynamicFuel dynamicFuel, String destinationCountry)
        {
            if (destinationCountry == null || CSharp.StringImpl.equals(destinationCountry, "") || dynamicFuel == null)
                return false;
            String serviceKey = this.getKey(dynamicFuel.getDllServiceCode(), dynamicFuel.getFreightFlavor());
            if (!this.excludedCountryMap.containsKey(serviceKey))
                return false;
            return ((java.util.HashSet)this.excludedCountryMap.get(serviceKey)).contains(destinationCountry.ToUpper());
        }

        public virtual java.util.Map getExcludedCountryMap()
        {
            return this.excludedCountryMap;
        }

        public virtual object MemberwiseClone()
        {
            CSharp.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return CSharp.ObjectImpl.jloToString(this);
        }
    }
}
