using System;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Zone data for one account and date range: the dim divisors by region, plus the per-service
	/// zone detail records.
	/// </summary>
	[Serializable]
	public class ZoneSegment : java.io.Serializable
	{
		private String accountNumber;
		private String startDate;
		private String endDate;
		private int domesticDimDivisor;
		private int heavyWghtDimDivisor;
		private int puertoRicoDimDivisor;
		private int intlDimDivisor;
		private int lessthanCCFootdomesticDimDivisor;
		private int lessthanCCFootpuertoRicoDimDivisor;
		/// <summary>
		/// Created empty by the default constructor, so the detail setters work without any setup.
		/// </summary>
		private ZoneSegment_dtlCollection dtlRecords;


		//Start member functions

		/**
		 * Get and Set functions for Account Number
		 */
		public virtual String getAccountNumber()
		{
			return accountNumber;
		}
		public virtual void setAccountNumber(String _accountNumber)
		{
			accountNumber = _accountNumber;
		}

		/**
		 * Get and Set functions for Start Date
		 */
		public virtual String getStartDate()
		{
			return startDate;
		}
		public virtual void setStartDate(String _startDate)
		{
			startDate = _startDate;
		}

		/**
		 * Get and Set functions for End Date
		 */
		public virtual String getEndDate()
		{
			return endDate;
		}
		public virtual void setEndDate(String _endDate)
		{
			endDate = _endDate;
		}

		/**
		 * Get and Set functions for Domestic Dim Divisor
		 */
		public virtual int getDomesticDimDivisor()
		{
			return domesticDimDivisor;
		}
		public virtual void setDomesticDimDivisor(int _domesticDimDivisor)
		{
			domesticDimDivisor = _domesticDimDivisor;
		}

		/**
		 * Get and Set functions for Heavy Weight Dim Divisor
		 */
		public virtual int getHeavyWghtDimDivisor()
		{
			return heavyWghtDimDivisor;
		}
		public virtual void setHeavyWghtDimDivisor(int _heavyWghtDimDivisor)
		{
			heavyWghtDimDivisor = _heavyWghtDimDivisor;
		}

		/**
		 * Get and Set functions for Puerto Rico Dim Divisor
		 */
		public virtual int getPuertoRicoDimDivisor()
		{
			return puertoRicoDimDivisor;
		}
		public virtual void setPuertoRicoDimDivisor(int _puertoRicoDimDivisor)
		{
			puertoRicoDimDivisor = _puertoRicoDimDivisor;
		}

		/**
		 * Get and Set functions for International Dim Divisor
		 */
		public virtual int getIntlDimDivisor()
		{
			return intlDimDivisor;
		}
		public virtual void setIntlDimDivisor(int _intlDimDivisor)
		{
			intlDimDivisor = _intlDimDivisor;
		}

		/**
		 * Get and Set functions for Domestic Dim Divisor below one cubic foot
		 */
		public virtual int getLessthanCCFootdomesticDimDivisor()
		{
			return lessthanCCFootdomesticDimDivisor;
		}
		public virtual void setLessthanCCFootdomesticDimDivisor(int _lessthanCCFootdomesticDimDivisor)
		{
			lessthanCCFootdomesticDimDivisor = _lessthanCCFootdomesticDimDivisor;
		}

		/**
		 * Get and Set functions for Puerto Rico Dim Divisor below one cubic foot
		 */
		public virtual int getLessthanCCFootpuertoRicoDimDivisor()
		{
			return lessthanCCFootpuertoRicoDimDivisor;
		}
		public virtual void setLessthanCCFootpuertoRicoDimDivisor(int _lessthanCCFootpuertoRicoDimDivisor)
		{
			lessthanCCFootpuertoRicoDimDivisor = _lessthanCCFootpuertoRicoDimDivisor;
		}

		/**
		 * Get and Set functions for ZoneSegment_dtlCollection
		 */
		public virtual ZoneSegment_dtlCollection getDetailRecords()
		{
			return dtlRecords;
		}
		public virtual void setDetailRecords(ZoneSegment_dtlCollection value)
		{
			dtlRecords = value;
		}
		/// <summary>
		/// Index follows the collection's get; no range check is done here.
		/// </summary>
		public virtual ZoneSegment_dtl getDetailRecord(int recNum)
		{
			return dtlRecords.get(recNum);
		}
		public virtual void setDetailRecord(int index, ZoneSegment_dtl value)
		{
			dtlRecords.add(index, value);
		}
		public virtual void setDetailRecord(ZoneSegment_dtl value)
		{
			dtlRecords.add(value);
		}

		//End member functions
		public ZoneSegment()
		{
			dtlRecords = new ZoneSegment_dtlCollection();
		}
		/// <summary>
		/// The copy shares the detail collection with the source, so adding records through either
		/// object changes both.
		/// </summary>
		public ZoneSegment(ZoneSegment value)
		{
			//Start data copy initialization
			setAccountNumber(value.getAccountNumber());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setDomesticDimDivisor(value.getDomesticDimDivisor());
			setHeavyWghtDimDivisor(value.getHeavyWghtDimDivisor());
			setPuertoRicoDimDivisor(value.getPuertoRicoDimDivisor());
			setIntlDimDivisor(value.getIntlDimDivisor());
			setLessthanCCFootdomesticDimDivisor(value.getLessthanCCFootdomesticDimDivisor());
			setLessthanCCFootpuertoRicoDimDivisor(value.getLessthanCCFootpuertoRicoDimDivisor());
			setDetailRecords(value.getDetailRecords());
			//End data copy initialization
		}


		// Convenience methods

		/**
		 * Returns the zone detail for the specified service, freight flag, and service code
		 */
		public virtual ZoneSegment_dtl getZoneSegmentDetail(int service, char serviceCode, bool isFreight, bool isAirportToAirport)
		{
			ZoneSegment_dtlCollection dtlCollection = getDetailRecords();
			for (java.util.Iterator iterator = dtlCollection.iterator(); iterator.hasNext();)
			{
				ZoneSegment_dtl zone = (ZoneSegment_dtl)iterator.next();
				if (zone.getService() == service && java.lang.Character.toUpperCase(zone.getRatingType()) == java.lang.Character.toUpperCase(serviceCode))
				{
					if (!isFreight)
					{
						return zone;
					}
					else if (!isAirportToAirport && zone.getFreightFlag().Equals("E", StringComparison.OrdinalIgnoreCase))
					{
						return zone;
					}
					else if (isAirportToAirport && zone.getFreightFlag().Equals("A", StringComparison.OrdinalIgnoreCase))
					{
						return zone;
					}
				}
			}
			return null;
		}
	}
}
