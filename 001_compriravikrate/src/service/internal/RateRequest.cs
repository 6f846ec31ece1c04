/*
 * Holds a shipment rate request in a working form with plain public fields. One constructor fills
 * it from the external request object, a copy constructor duplicates it, and toExternal turns it
 * back into an external request. The many is* methods answer questions about the shipment from a
 * few fields: the trimmed service prefix separates "FXG", "FXH", "SP" and express, two-character
 * codes in baseServiceCd and packagingType pick the service and packaging, and origin and
 * destination country codes decide domestic, international, intra-country and Puerto Rico cases.
 * These checks build on each other, so a change to isExpress or isExpressUSDomestic shifts every
 * Puerto Rico and intra-country answer. Two notification lists collect notes during processing;
 * they travel with copies but are not part of the external form.
 */
using System;
using com.priravik.rate;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;
using com.priravik.rate.express.Entities;
using com.priravik.rate.util;

namespace com.priravik.rate.service.@internal
{
	
	/// <summary>
	/// Internal form of a rate request. It is built from the public com.priravik.rate.RateRequest and
	/// turned back into one by toExternal. The is* helpers classify the shipment by the service
	/// prefix, the two-character base service and packaging codes, and the origin and destination
	/// country codes.
	/// </summary>
	public class RateRequest:Wrapper
	{
		private const long serialVersionUID = 1L;
		/// <summary>
		/// Two-character base service code that the isExpress*Service methods compare ignoring
		/// case, such as "01" or "86"; the empty default matches none of them.
		/// </summary>
		public System.String baseServiceCd = "";
		/* A non-US shipper => Y - if not specified, N */
		public char nriShipper;

		/* Intl => Y - if not specified, N */
		public bool intlShipmentFlag;

		/* Intl => Y - if not specified, N */
		public bool intlBillingDocFlag;

		/* Custom rate type request => 03xx/04xx */
		public System.String rateType = "";

		/* 2nd Cargo Aircraft.  C - Default, D or O DC10,
		B MD11, F 767-300, 895-400,O- 747, A300F4-605, N- 767-200 */
		public char idfMaster;
		/// <summary>
		/// String, array and object fields start empty rather than null, so a request built with
		/// the default constructor already holds a value in each of them; the copy constructor
		/// reads every one of them without null checks.
		/// </summary>
		public System.String currencyCode = "";
		public System.String shipDate = "";
		public Location csz = new Location();
		public System.String declaredValueCurrencyCode = "";
		public int palletCount;
		public int pcvBoxCount;
		public System.String softwareVersion = "";
		/// <summary>
		/// Per-package detail; when this array is empty the request counts as a summary request and
		/// shipmentSummary stands in for the packages (see isSummary and getUserPackages).
		/// </summary>
		public UserPackage[] userPackages = new UserPackage[0];
		public System.String dropOffType = "";
		public int hubId;
		public System.String deliveryDate = "";
		public System.String meterNumber = "";
		public bool preEIG;
		public Location destination = new Location();
		public System.String shipperAccountNumber = "";
		public System.String packagingType = "";
		/* Intl => Y */
		public UserPackage shipmentSummary = new UserPackage();

		/* Total value of all packages in US$.! UPS's unit value =
		cent. Exchange rate from sender country to US$ */
		public long intlCustomsValue;
		public System.String transactionId = "";
		public Payor payor = new Payor();
		public int extraHoursLabor;
		public int addressCount;
		public Location origin = new Location();
		/// <summary>
		/// Service name whose trimmed, upper-cased prefix decides ground ("FXG"), ground home
		/// delivery ("FXH"), "SP" or, for anything else, express.
		/// </summary>
		public System.String service = "";
		/// <summary>
		/// Discount types to exclude; honoured only when rateType contains "03", both when taken
		/// from the external request and in isDiscountExcluded.
		/// </summary>
		public System.String[] excludedDiscounts = new System.String[0];
		/// <summary>
		/// Notes gathered while the request is processed; toExternal never sends them, and the copy
		/// constructor shares these lists rather than copying them.
		/// </summary>
		private List debugNotifications = new ArrayList();
		private List notifications = new ArrayList();
		/// <summary>
		/// Location of the account, compared with origin in isPossibleDropship.
		/// </summary>
		public Location accountOrigin = new Location();
		/// <summary>
		/// Gets the same input value as packagingType and is kept apart from it; toExternal sends
		/// only packagingType.
		/// </summary>
		public System.String originalPackagingType = "";

		
		/// <summary>
		/// Leaves every field at its initializer, giving an empty request.
		/// </summary>
		public RateRequest()
		{
		}
		
		/// <summary>
		/// Builds the internal form from an external request. Each reference value is taken only
		/// when non-null, so a missing value leaves the field's empty default in place; strings go
		/// through StringHelper.NewString and nested locations, packages and payor are wrapped in
		/// their internal types.
		/// </summary>
		public RateRequest(com.priravik.rate.RateRequest o)
		{
			if (o.getBaseServiceCd() != null)
				this.baseServiceCd = StringHelper.NewString(o.getBaseServiceCd());
			this.nriShipper = o.getNriShipper();
			this.intlShipmentFlag = o.getIntlShipmentFlag();
			this.intlBillingDocFlag = o.getIntlBillingDocFlag();
			if (o.getRateType() != null)
				this.rateType = StringHelper.NewString(o.getRateType());
			this.idfMaster = o.getIdfMaster();
			if (o.getCurrencyCode() != null)
				this.currencyCode = StringHelper.NewString(o.getCurrencyCode());
			if (o.getShipDate() != null)
				this.shipDate = StringHelper.NewString(o.getShipDate());
			if (o.getCsz() != null)
				this.csz = new Location(o.getCsz());
			if (o.getDeclaredValueCurrencyCode() != null)
				this.declaredValueCurrencyCode = StringHelper.NewString(o.getDeclaredValueCurrencyCode());
			this.palletCount = o.getPalletCount();
			this.pcvBoxCount = o.getPcvBoxCount();
			if (o.getSoftwareVersion() != null)
				this.softwareVersion = StringHelper.NewString(o.getSoftwareVersion());
			if (o.getUserPackages() != null)
			{
				// Each package is converted one by one, so the internal array keeps the length and
				// order of the external one.
				this.userPackages = new UserPackage[o.getUserPackages().Length];
				for (int i = 0; i < o.getUserPackages().Length; i++)
					this.userPackages[i] = new UserPackage(o.getUserPackages()[i]);
			}
			if (o.getDropOffType() != null)
				this.dropOffType = StringHelper.NewString(o.getDropOffType());
			this.hubId = o.getHubId();
			if (o.getDeliveryDate() != null)
				this.deliveryDate = StringHelper.NewString(o.getDeliveryDate());
			if (o.getMeterNumber() != null)
				this.meterNumber = StringHelper.NewString(o.getMeterNumber());
			this.preEIG = o.getPreEIG();
			if (o.getDestination() != null)
				this.destination = new Location(o.getDestination());
			if (o.getShipperAccountNumber() != null)
				this.shipperAccountNumber = StringHelper.NewString(o.getShipperAccountNumber());
			if (o.getPackagingType() != null)
			{
				// Both packaging fields get the same input so originalPackagingType still holds
				// the received code if packagingType is reassigned later.
				this.packagingType = StringHelper.NewString(o.getPackagingType());
				this.originalPackagingType = StringHelper.NewString(o.getPackagingType());
			}
			if (o.getShipmentSummary() != null)
				this.shipmentSummary = new UserPackage(o.getShipmentSummary());
			// The customs value is converted by Wrapper.toImp into the long field and turned back
			// with Wrapper.impToDouble in toExternal.
			this.intlCustomsValue = Wrapper.toImp(o.getIntlCustomsValue());
			if (o.getTransactionId() != null)
				this.transactionId = StringHelper.NewString(o.getTransactionId());
			if (o.getPayor() != null)
				this.payor = new Payor(o.getPayor());
			this.extraHoursLabor = o.getExtraHoursLabor();
			this.addressCount = o.getAddressCount();
			if (o.getOrigin() != null)
				this.origin = new Location(o.getOrigin());
			if (o.getAccountOrigin() != null)
				this.accountOrigin = new Location(o.getAccountOrigin());
			if (o.getService() != null)
				this.service = StringHelper.NewString(o.getService());
			// Exclusions are kept only for a non-empty list when the rate type contains "03"; for
			// example rateType "0302" keeps them, while "02" drops them and leaves the empty
			// array.
			if (o.getExcludedDiscounts() != null && o.getExcludedDiscounts().Length > 0 && o.getRateType() != null && StringHelper.IndexOf(o.getRateType(), "03") >= 0) {
				this.excludedDiscounts = new System.String[o.getExcludedDiscounts().Length];
				System.Array.Copy(o.getExcludedDiscounts(), 0, this.excludedDiscounts, 0, o.getExcludedDiscounts().Length);
			}
		}


        /// <summary>
        /// Copies another internal request field by field, with new strings, locations, packages,
        /// payor and arrays. It reads every reference field without null checks, so the source's
        /// fields must all be non-null.
        /// </summary>
        public RateRequest(RateRequest o)
        {
            this.baseServiceCd = StringHelper.NewString(o.baseServiceCd);
            this.nriShipper = o.nriShipper;
            this.intlShipmentFlag = o.intlShipmentFlag;
            this.intlBillingDocFlag = o.intlBillingDocFlag;
            this.rateType = StringHelper.NewString(o.rateType);
            this.idfMaster = o.idfMaster;
            this.currencyCode = StringHelper.NewString(o.currencyCode);
            this.shipDate = StringHelper.NewString(o.shipDate);
            this.csz = new Location(o.csz);
            this.declaredValueCurrencyCode = StringHelper.NewString(o.declaredValueCurrencyCode);
            this.palletCount = o.palletCount;
            this.pcvBoxCount = o.pcvBoxCount;
            this.softwareVersion = StringHelper.NewString(o.softwareVersion);
            this.userPackages = new UserPackage[o.userPackages.Length];
            for (int i = 0; i < o.userPackages.Length; i++)
                this.userPackages[i] = new UserPackage(o.userPackages[i]);
            this.dropOffType = StringHelper.NewString(o.dropOffType);
            this.hubId = o.hubId;
            this.deliveryDate = StringHelper.NewString(o.deliveryDate);
            this.meterNumber = StringHelper.NewString(o.meterNumber);
            this.preEIG = o.preEIG;
            this.destination = new Location(o.destination);
            this.shipperAccountNumber = StringHelper.NewString(o.shipperAccountNumber);
            this.packagingType = StringHelper.NewString(o.packagingType);
            this.originalPackagingType = StringHelper.NewString(o.originalPackagingType);
            this.shipmentSummary = new UserPackage(o.shipmentSummary);
            this.intlCustomsValue = o.intlCustomsValue;
            this.transactionId = StringHelper.NewString(o.transactionId);
            this.payor = new Payor(o.payor);
            this.extraHoursLabor = o.extraHoursLabor;
            this.addressCount = o.addressCount;
            this.origin = new Location(o.origin);
            this.accountOrigin = new Location(o.accountOrigin);
            this.service = StringHelper.NewString(o.service);
            this.excludedDiscounts = new System.String[o.excludedDiscounts.Length];
            System.Array.Copy(o.excludedDiscounts, 0, this.excludedDiscounts, 0, o.excludedDiscounts.Length);
            // The notification lists are shared with the source, so a note added through either
            // request is seen by both.
            this.debugNotifications = o.debugNotifications;
            this.notifications = o.notifications;
        }

        /// <summary>
        /// Builds a new external request from the current field values, converting nested objects
        /// through their own toExternal. originalPackagingType and the notification lists are not
        /// carried over.
        /// </summary>
        public virtual com.priravik.rate.RateRequest toExternal()
        {
            com.priravik.rate.RateRequest o = new com.priravik.rate.RateRequest();
            o.setBaseServiceCd(Wrapper.safeStringCopy(this.baseServiceCd));
            o.setNriShipper(this.nriShipper);
            o.setIntlShipmentFlag(this.intlShipmentFlag);
            o.setIntlBillingDocFlag(this.intlBillingDocFlag);
            o.setRateType(Wrapper.safeStringCopy(this.rateType));
            o.setIdfMaster(this.idfMaster);
            o.setCurrencyCode(Wrapper.safeStringCopy(this.currencyCode));
            o.setShipDate(Wrapper.safeStringCopy(this.shipDate));
            if (this.csz != null)
                o.setCsz(this.csz.toExternal());
            o.setDeclaredValueCurrencyCode(Wrapper.safeStringCopy(this.declaredValueCurrencyCode));
            o.setPalletCount(this.palletCount);
            o.setPcvBoxCount(this.pcvBoxCount);
            o.setSoftwareVersion(Wrapper.safeStringCopy(this.softwareVersion));
            // An empty package array gives an empty external array, not the summary fallback of
            // getUserPackages; the summary is sent separately below.
            if (this.userPackages != null)
            {
                com.priravik.rate.UserPackage[] val = new com.priravik.rate.UserPackage[this.userPackages.Length];
                for (int i = 0; i < this.userPackages.Length; i++)
                    val[i] = this.userPackages[i].toExternal();
                o.setUserPackages(val);
            }
            o.setDropOffType(Wrapper.safeStringCopy(this.dropOffType));
            o.setHubId(this.hubId);
            o.setDeliveryDate(Wrapper.safeStringCopy(this.deliveryDate));
            o.setMeterNumber(Wrapper.safeStringCopy(this.meterNumber));
            o.setPreEIG(this.preEIG);
            if (this.destination != null)
                o.setDestination(this.destination.toExternal());
            o.setShipperAccountNumber(Wrapper.safeStringCopy(this.shipperAccountNumber));
            o.setPackagingType(Wrapper.safeStringCopy(this.packagingType));
            if (this.shipmentSummary != null)
                o.setShipmentSummary(this.shipmentSummary.toExternal());
            o.setIntlCustomsValue(Wrapper.impToDouble(this.intlCustomsValue));
            o.setTransactionId(Wrapper.safeStringCopy(this.transactionId));
            if (this.payor != null)
                o.setPayor(this.payor.toExternal());
            o.setExtraHoursLabor(this.extraHoursLabor);
            o.setAddressCount(this.addressCount);
            if (this.origin != null)
                o.setOrigin(this.origin.toExternal());
            if (this.accountOrigin != null)
                o.setAccountOrigin(this.accountOrigin.toExternal());
            o.setService(Wrapper.safeStringCopy(this.service));
            o.setExcludedDiscounts(this.excludedDiscounts);

            return o;
        }

        /// <summary>
        /// A request is a summary request when it has no individual packages, whether the array is
        /// null or of length zero.
        /// </summary>
        public virtual bool isSummary()
        {
            if (userPackages == null || userPackages.Length == 0)
                return true;
            else return false;
        }

        /// <summary>
        /// The packages as given, without the summary fallback of getUserPackages.
        /// </summary>
        public virtual UserPackage[] getPackages()
        {
            return userPackages;
        }

        /// <summary>
        /// Always gives a non-empty array: the packages when present, otherwise a new one-element
        /// array holding shipmentSummary. For example, with zero packages the result has length 1.
        /// </summary>
        public virtual UserPackage[] getUserPackages()
        {
            UserPackage[] toReturn = null;
            if (isSummary())
            {
                toReturn = new UserPackage[1];
                toReturn[0] = shipmentSummary;
            }
            else
                toReturn = userPackages;
            return toReturn;
        }

        /* * * * * *
        * EXPRESS *
        * * * * * */

        public virtual bool isExpressDropOff()
        {
            // Counts as an express drop-off when the type is "Y" in any case or its parsed number
            // is 3, 4 or 5.
            if (dropOffType != null)
            {
                int val = Text.parseInt(dropOffType);
                if (StringHelper.equalsIgnoreCase(dropOffType, "Y") || 3 == val || 4 == val || 5 == val)
                    return true;
            }
            return false;
        }

        public virtual bool isExpressHoldAtLocation()
        {
            // Walks getUserPackages, so in a summary request the summary's special services are
            // checked; the first code that parses to 1 returns true at once.
            for (int i = 0; getUserPackages() != null && i < getUserPackages().Length; i++)
            {
                UserPackage up = getUserPackages()[i];
                for (int j = 0; up != null && up.specialServices != null && j < up.specialServices.Length; j++)
                {
                    System.String item = up.specialServices[j];
                    if (1 == Text.parseInt(item))
                        return true;
                }
            }
            return false;
        }

        public virtual bool isGround()
        {
            // Trims and upper-cases the service first, so " fxgx" becomes "FXGX" and counts as
            // ground.
            return StringHelper.startsWith(StringHelper.toUpperCase(StringHelper.Trim(this.service)), "FXG");
        }

        public virtual bool isGroundHomeDelivery()
        {
            return StringHelper.startsWith(StringHelper.toUpperCase(StringHelper.Trim(this.service)), "FXH");
        }

        public virtual bool isGroundReturn()
        {
            bool toReturn;
            // True only for a ground service whose trimmed, upper-cased name also ends in "R"; for
            // example " fxgr" becomes "FXGR" and qualifies.
            if (!isGround() || !StringHelper.endsWith(StringHelper.toUpperCase(StringHelper.Trim(this.service)), "R"))
                toReturn = false;
            else
                toReturn = true;
            return toReturn;
        }

        public virtual bool isGroundHomeDeliveryReturn()
        {
            bool toReturn;
            // Same rule as isGroundReturn, applied to the "FXH" prefix.
            if (!isGroundHomeDelivery() || !StringHelper.endsWith(StringHelper.toUpperCase(StringHelper.Trim(this.service)), "R"))
                toReturn = false;
            else
                toReturn = true;
            return toReturn;
        }

        public virtual bool isExpress()
        {
            // Express is the fallback: any service not starting with "FXG", "FXH" or "SP", the
            // empty default service included.
            if (!isGround() && !isGroundHomeDelivery() && !isSmartPost())
                return true;
            return false;
        }

        public virtual bool isTransborderDistribution()
        {
            bool result = false;
            // The special service code looked for is the text "5000".
            System.String specServiceCode = 5000.ToString();
            // Only the first individual package is checked, and userPackages is read directly, so
            // a summary request never counts as transborder distribution here.
            if (userPackages != null && userPackages.Length > 0 && userPackages[0].specialServices != null)
            {
                for (int i = 0; i < userPackages[0].specialServices.Length; i++)
                {
                    if (StringHelper.equals(userPackages[0].specialServices[i], specServiceCode))
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        public virtual bool isExpressUSDomestic()
        {
            bool result = false;

            if (!isExpress())
                return false;

            // US at both ends, compared ignoring case, makes it domestic; failing that, a
            // transborder distribution request still counts as US domestic whatever the countries
            // are.
            if (StringHelper.equalsIgnoreCase(this.origin.countryCode, "US") && StringHelper.equalsIgnoreCase(this.destination.countryCode, "US"))
                result = true;
            else if (isTransborderDistribution())
                result = true;

            return result;
        }

        public virtual bool isSmartPost()
        {
            return StringHelper.startsWith(StringHelper.toUpperCase(StringHelper.Trim(this.service)), "SP");
        }

        public virtual bool isExpressPuertoRico()
        {
            // Requires an express US-domestic request with either end in Puerto Rico; the three
            // methods below narrow this down by direction.
            if (this.isExpress() && this.isExpressUSDomestic())
                if (this.origin.isPuertoRico() || this.destination.isPuertoRico())
                    return true;
            return false;
        }

        public virtual bool isExpressPuertoRicoDomestic()
        {
            // Both ends in Puerto Rico; such a request is neither northbound nor southbound.
            if (this.isExpressPuertoRico() && this.origin.isPuertoRico() && this.destination.isPuertoRico())
                return true;
            return false;
        }

        public virtual bool isExpressPuertoRicoNorthbound()
        {
            // Northbound means leaving Puerto Rico for a US location outside Puerto Rico.
            if (this.isExpressPuertoRico() && this.origin.isPuertoRico() && this.destination.isUS() && !this.destination.isPuertoRico())
                return true;
            return false;
        }

        public virtual bool isExpressPuertoRicoSouthbound()
        {
            // Southbound is the reverse: from a US location outside Puerto Rico into Puerto Rico.
            if (this.isExpressPuertoRico() && this.destination.isPuertoRico() && this.origin.isUS() && !this.origin.isPuertoRico())
                return true;
            return false;
        }

        public virtual bool isExpressIntraCountry()
        {
            bool result = false;
            if (!this.isExpress())
                return false;

            // Needs the same country at both ends, and that country must be CA or IN or one
            // accepted by isExpressIntraLAC or isExpressIntraEMEA; for example MX to MX passes
            // through isExpressIntraLAC.
            if (StringHelper.equalsIgnoreCase(this.origin.countryCode, this.destination.countryCode))
                if (StringHelper.equalsIgnoreCase(this.origin.countryCode, "CA") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "IN")
                    || this.isExpressIntraLAC() || this.isExpressIntraEMEA())
                    result = true;

            return result;
        }
		
		public virtual bool isExpressIntraLAC()
		{
			bool result = false;
			
			if (!this.isExpress())
				return false;
			
			// Same-country express within MX, BR or CO.
			if (StringHelper.equalsIgnoreCase(this.origin.countryCode, this.destination.countryCode))
				if (StringHelper.equalsIgnoreCase(this.origin.countryCode, "MX") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "BR") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "CO"))
					result = true;
			
			return result;
		}
		
		public virtual bool isExpressIntraEMEA()
		{
			bool result = false;
			
			if (!this.isExpress())
				return false;
			
			// Once both codes are known equal, only the origin code needs checking against the
			// listed countries.
			if (StringHelper.equalsIgnoreCase(this.origin.countryCode, this.destination.countryCode))
				if (StringHelper.equalsIgnoreCase(this.origin.countryCode, "AE") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "CH") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "DE") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "FR") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "IT") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "NL") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "BE") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "LU") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "DK") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "ES") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "RU") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "HU") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "AT") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "PL") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "CZ") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "SE") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "NO") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "FI") || StringHelper.equalsIgnoreCase(this.origin.countryCode, "GB"))
					result = true;

			return result;
		}

        public virtual bool isExpressInternational()
        {
            bool result = false;

            // An empty country code at either end returns false before the comparison, so an
            // unfilled location never counts as international.
            if (!this.isExpress())
                return false;
            else if (StringHelper.equals(this.origin.countryCode, "") || StringHelper.equals(this.destination.countryCode, ""))
                return false;

            // Any other pair of different codes counts; the comparison ignores case, so "us" and
            // "US" are the same country.
            if (!StringHelper.equalsIgnoreCase(this.origin.countryCode, this.destination.countryCode))
                result = true;

            return result;
        }

        public virtual bool isExpressFreightService()
        {
            // A request is a freight service when its base code passes one of the five freight
            // checks, which together accept "70", "32", "80", "83", "86" and "39".
            if (this.isExpressOneDayFreightService() || this.isExpressTwoDayFreightService() || this.isExpressThreeDayFreightService() ||
                this.isExpressInternationalEconomyFreightService() || this.isExpressFirstFreight())
                return true;
            return false;
        }

        public virtual bool isExpressPriorityOvernightService()
        {
            bool toReturn;
            // Each service check compares baseServiceCd with fixed two-character codes ignoring
            // case; services with two codes, like this one with "01" and "23", accept either.
            if (!StringHelper.equalsIgnoreCase("01", this.baseServiceCd) && !StringHelper.equalsIgnoreCase("23", this.baseServiceCd))
                toReturn = false;
            else
                toReturn = true;
            return toReturn;
        }

        public virtual bool isExpressSaverService()
        {
            bool toReturn;
            if (!StringHelper.equalsIgnoreCase("20", this.baseServiceCd) && !StringHelper.equalsIgnoreCase("26", this.baseServiceCd))
                toReturn = false;
            else
                toReturn = true;
            return toReturn;
        }

        public virtual bool isExpressTwoDayAMService()
        {
            return StringHelper.equalsIgnoreCase("49", this.baseServiceCd);
        }

        public virtual bool isExpressFirstFreight()
        {
            return StringHelper.equalsIgnoreCase("39", this.baseServiceCd);
        }

        public virtual bool isExpressTwoDayService()
        {
            return StringHelper.equalsIgnoreCase("03", this.baseServiceCd);
        }
        public virtual bool isExpressInternationalEconomyService()
        {
            return StringHelper.equalsIgnoreCase("03", this.baseServiceCd);
        }
        public virtual bool isExpressInternationalEconomyRestOfWorldService()
        {
            return StringHelper.equalsIgnoreCase("04", this.baseServiceCd);
        }
        public virtual bool isExpressStandardOvernightService()
        {
            bool toReturn;
            if (!StringHelper.equalsIgnoreCase("05", this.baseServiceCd) && !StringHelper.equalsIgnoreCase("25", this.baseServiceCd))
                toReturn = false;
            else
                toReturn = true;
            return toReturn;
        }
        public virtual bool isExpressFirstOvernightService()
        {
            bool toReturn;
            if (!StringHelper.equalsIgnoreCase("06", this.baseServiceCd) && !StringHelper.equalsIgnoreCase("22", this.baseServiceCd))
                toReturn = false;
            else
                toReturn = true;
            return toReturn;
        }

        public virtual bool isExpressStandardOvernightAfternoonService()
        {

            return StringHelper.equalsIgnoreCase("24", this.baseServiceCd);
        }

        public virtual bool isExpressEuropeFirstService()
        {
            return StringHelper.equalsIgnoreCase("57", this.baseServiceCd);
        }

        public virtual bool isExpressOneDayFreightService()
        {
            bool toReturn;
            if (!StringHelper.equalsIgnoreCase("70", this.baseServiceCd) && !StringHelper.equalsIgnoreCase("32", this.baseServiceCd))
                toReturn = false;
            else
                toReturn = true;
            return toReturn;
        }

        public virtual bool isExpressTwoDayFreightService()
        {
            return StringHelper.equalsIgnoreCase("80", this.baseServiceCd);
        }

        public virtual bool isExpressThreeDayFreightService()
        {
            return StringHelper.equalsIgnoreCase("83", this.baseServiceCd);
        }

        public virtual bool isExpressInternationalEconomyFreightService()
        {
            return StringHelper.equalsIgnoreCase("86", this.baseServiceCd);
        }

        public virtual bool isExpressSameDayService()
        {
            return StringHelper.equalsIgnoreCase("87", this.baseServiceCd);
        }

        public virtual bool isExpressSameDayCityService()
        {
            return StringHelper.equalsIgnoreCase("88", this.baseServiceCd);
        }

        public virtual bool isExpressYourPackaging()
        {
            // Packaging checks read packagingType, not originalPackagingType, so they follow any
            // later change to that field.
            return StringHelper.equalsIgnoreCase("01", this.packagingType);
        }

        public virtual bool isExpressPakPackaging()
        {
            return StringHelper.equalsIgnoreCase("02", this.packagingType);
        }

        public virtual bool isExpressBoxPackaging()
        {
            bool toReturn;
            // Box packaging accepts any of five codes: "03", "13", "23", "33" or "43".
            if (!StringHelper.equalsIgnoreCase("03", this.packagingType) && !StringHelper.equalsIgnoreCase("13", this.packagingType) && !StringHelper.equalsIgnoreCase("23", this.packagingType) && !StringHelper.equalsIgnoreCase("33", this.packagingType) && !StringHelper.equalsIgnoreCase("43", this.packagingType))
                toReturn = false;
            else
                toReturn = true;
            return toReturn;
        }

        public virtual bool isExpressTubePackaging()
        {
            return StringHelper.equalsIgnoreCase("04", this.packagingType);
        }

        public virtual bool isExpressLetterPackaging()
        {
            return StringHelper.equalsIgnoreCase("06", this.packagingType);
        }

        public virtual bool isExpressLittleBoxPackaging()
        {
            return StringHelper.equalsIgnoreCase("15", this.packagingType);
        }

        public virtual bool isExpressBigBoxPackaging()
        {
            return StringHelper.equalsIgnoreCase("25", this.packagingType);
        }

        public virtual bool isDiscountExcluded(System.String type)
        {
            // Exclusions count only when customRateTypeSpecified holds; the match against type
            // ignores case, so "bonus" excludes "BONUS".
            if (this.customRateTypeSpecified())
                for (int i = 0; this.excludedDiscounts != null && i < this.excludedDiscounts.Length; i++)
                    if (StringHelper.equalsIgnoreCase(this.excludedDiscounts[i], type))
                        return true;
            return false;
        }

        public virtual bool hasValidDiscountExclusion()
        {
            // && binds tighter than ||, so an "EARNED" entry returns true for any service while a
            // "BONUS" entry does so only for express requests.
            if (this.customRateTypeSpecified())
                for (int i = 0; i < this.excludedDiscounts.Length; i++)
                    if (StringHelper.equalsIgnoreCase(this.excludedDiscounts[i], "BONUS") && this.isExpress() ||
                        StringHelper.equalsIgnoreCase(this.excludedDiscounts[i], "EARNED"))
                    {
                        return true;
                    }

            return false;
        }

        private bool customRateTypeSpecified()
        {
            bool toReturn;
            // False when rateType is null, has no "03" anywhere in it, or there are no exclusions;
            // for example rateType "0203" with one exclusion gives true.
            if (this.rateType == null || StringHelper.indexOf(this.rateType, "03") < 0 || this.excludedDiscounts == null || this.excludedDiscounts.Length <= 0)
                toReturn = false;
            else
                toReturn = true;
            return toReturn;
        }

        public virtual System.String getODPairAndService()
        {
            // Builds a label from the two country codes and the service; origin "CA", destination
            // "MX" and service "X" give "CA to MX: X".
            return new System.Text.StringBuilder().Append(this.origin.countryCode).Append(" to ").Append(this.destination.countryCode).Append(": ").Append(this.service).ToString();
        }

        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual int getDllServiceCode()
        {
            // The numeric code comes from ServiceConversionTable, which receives this whole
            // request; the attribute records that a RatingException can be thrown.
            return ServiceConversionTable.getInternalServiceType(this);
        }

        public virtual System.String getDestinationCountryCode()
        {
            // Returns null rather than failing when there is no destination or no country code on
            // it.
            if (this.destination == null)
                return null;
            if (this.destination.countryCode == null)
                return null;
            return this.destination.countryCode;
        }

        public virtual System.String getExpressPrIndicator()
        {
            // Gives "N" for northbound, "S" for southbound and an empty string for every other
            // request.
            if (this.isExpressPuertoRicoNorthbound())
                return "N";
            if (this.isExpressPuertoRicoSouthbound())
                return "S";
            return "";
        }

        public virtual bool isMultiWeight()
        {
            // Multi-weight is marked by "02" anywhere in rateType.
            if (this.rateType != null && StringHelper.IndexOf(this.rateType, "02") >= 0)
                return true;
            return false;
        }

        public virtual void setMultiweight()
        {
            // Appends "02" only when absent, so calling it twice leaves one marker; for example
            // "03" becomes "0302", and a null rate type becomes "02".
            if (!this.isMultiWeight())
                if (this.rateType == null)
                    this.rateType = "02";
                else
                    this.rateType = new System.Text.StringBuilder().Append(this.rateType).Append("02").ToString();
        }

        /**************************************************************************
        * Getters and Setters
        **************************************************************************/

        public virtual Location getDestination()
        {
            return destination;
        }

        /// <summary>
        /// Setters store the reference as given, with no copy or null check; many is* checks read
        /// origin and destination country codes directly, so these must stay non-null.
        /// </summary>
        public virtual void setDestination(Location destination)
        {
            this.destination = destination;
        }

        public virtual Location getOrigin()
        {
            return origin;
        }

        public virtual void setOrigin(Location origin)
        {
            this.origin = origin;
        }

        public virtual Location getAccountOrigin()
        {
            return accountOrigin;
        }

        public virtual void setAccountOrigin(Location accountOrigin)
        {
            this.accountOrigin = accountOrigin;
        }

        public virtual System.String getService()
        {
            return service;
        }

        public virtual void setService(System.String service)
        {
            this.service = service;
        }

        public virtual bool isPossibleDropship()
        {
            // Only ground and home delivery services are considered, and both locations need
            // non-empty country and postal codes.
            if (isGround() || isGroundHomeDelivery())
			{
				if (getAccountOrigin() != null 
                    && getAccountOrigin().getCountryCode() != null 
                    && StringHelper.length(getAccountOrigin().getCountryCode()) > 0 
                    && getAccountOrigin().getPostalCode() != null 
                    && StringHelper.length(getAccountOrigin().getPostalCode()) > 0 
                    && getOrigin() != null 
                    && getOrigin().getCountryCode() != null 
                    && StringHelper.length(getOrigin().getCountryCode()) > 0 
                    && getOrigin().getPostalCode() != null 
                    && StringHelper.length(getOrigin().getPostalCode()) > 0)
                {
                    System.String accountCountry = StringHelper.Trim(getAccountOrigin().getCountryCode());
                    // Postal codes are stripped of non-alphanumeric characters before comparing,
                    // so punctuation and spaces do not affect the prefix test below.
                    System.String accountPostalCode = Text.stripNonAlphaNumericChars(getAccountOrigin().getPostalCode());
                    System.String origCountry = StringHelper.Trim(getOrigin().getCountryCode());
                    System.String origPostalCode = Text.stripNonAlphaNumericChars(getOrigin().getPostalCode());

				    // && binds tighter than ||, so a country difference alone returns true; with
				    // the same country, both stripped postal codes must be longer than two
				    // characters and differ in their first three, for example "ABC12" against
				    // "ABD34".
				    if (!StringHelper.equalsIgnoreCase(accountCountry, origCountry)
                        || StringHelper.length(accountPostalCode) > 2
                        && StringHelper.length(origPostalCode) > 2
                        && !StringHelper.equalsIgnoreCase(StringHelper.substring(accountPostalCode, 0, 3), StringHelper.substring(origPostalCode,
                            0, 3)))
					    return true;
				}
			}
			return false;
        }

        public virtual Set getExtraServiceCodes() 
        {
            Set set = new HashSet();
            
			UserPackage[] userPacks = null;
            // Uses the same summary fallback as getUserPackages, so a summary request reports the
            // summary's special services.
            if (this.isSummary())
            {
                userPacks = new UserPackage[1];
                userPacks[0] = shipmentSummary;
            }
            else userPacks = userPackages;
            
            if (userPacks != null)
            {
                for (int i = 0; i < userPacks.Length; i++)
                {
                    // Null codes are skipped and the HashSet drops repeats, so a code listed on
                    // several packages appears once.
                    for (int j = 0; userPacks[i].specialServices != null && j < userPacks[i].specialServices.Length; j++)
                    {
                        if (null != userPacks[i].specialServices[j])
                            set.add(userPacks[i].specialServices[j]);
                    }
                }
            }
            return set;
        }

        /// <summary>
        /// Returns the list itself, so callers see notes added later and can add to it directly.
        /// </summary>
        public virtual List getDebugNotifications()
        {
            return debugNotifications;
        }

        public virtual List getNotifications()
        {
            return notifications;
        }

        /// <summary>
        /// Notes go into the list that is also shared with any copy made by the copy constructor.
        /// </summary>
        public virtual void addDebugNotification(Notification debugNote)
        {
            debugNotifications.add(debugNote);
        }

        public virtual void addNotification(Notification note)
        {
            notifications.add(note);
        }

        public virtual bool debugNotificationsRequested()
        {
            // Debug notes are wanted when the trimmed software version starts with "#"; an empty
            // or blank version returns false.
            if (this.softwareVersion != null && StringHelper.length(StringHelper.Trim(this.softwareVersion)) > 0 && StringHelper.startsWith(StringHelper.Trim(this.softwareVersion), "#"))
                return true;
            return false;
        }

        public virtual System.String getCurrencyCode()
        {
            return this.currencyCode;
        }

        public virtual void setCurrencyCode(System.String currencyCode)
        {
            this.currencyCode = currencyCode;
        }

        public virtual System.String getShipDate()
        {
            return shipDate;
        }

        public virtual System.String getShipDateInDashFormat()
        {
            // Rearranges an eight-character shipDate by position: "12345678" becomes "1234-56-78".
            // Characters past the eighth are dropped, and shorter or null values come back
            // unchanged.
            if (this.shipDate != null && StringHelper.length(shipDate) >= 8)
            {
                System.String s = new System.Text.StringBuilder().Append(StringHelper.substring(shipDate, 0, 4)).Append("-").Append(StringHelper.substring(shipDate, 4, 6)).Append("-").Append(StringHelper.substring(shipDate, 6, 8)).ToString();
                return s;
            }
            return shipDate; //Format is invalid anyway
        }

        public virtual void setShipDate(System.String shipDate)
        {
            this.shipDate = shipDate;
        }

    }
}
