/*
 * Loads a DomesticRateTable by passing the meter, account and object name, plus the fixed string
 * "DomesticRateTableDataAccess", to the inherited four-argument load. It casts the result, so a
 * result of any other type throws InvalidCastException.
 */
using System;
using com.priravik.rate.ground.dao;

namespace com.priravik.rate.express.dao {
	public class DomesticRateTableDataComponent : DataComponent {
		
		public DomesticRateTableDataComponent(com.priravik.rate.ground.dao.DataAccessHelper dah) : base(dah) {
		}
		
		virtual public com.priravik.rate.express.Entities.DomesticRateTable load(System.String meterNumber, System.String accountNumber, System.String objectName) {
			return (com.priravik.rate.express.Entities.DomesticRateTable) load(meterNumber, accountNumber, objectName, "DomesticRateTableDataAccess");
		}
	}
}
