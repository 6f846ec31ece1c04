/*
 * Bundles a ground extra service component and a clearance entry fee component, building both from
 * the same DataRepositoryFactory.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;

namespace com.priravik.rate.ground.dao
{
	public class SurchargeDataDataComponent
	{
		public GroundExtraServiceDataComponent gedc;
		public ClearanceEntryFeeDataComponent cefdc;
		
		public SurchargeDataDataComponent(com.priravik.rate.dao.DataRepositoryFactory dataRepositoryFactory)
			
		{
			gedc = null;
			cefdc = null;
			// Both public fields hold new components before the constructor returns.
			gedc = new GroundExtraServiceDataComponent(dataRepositoryFactory);
			cefdc = new ClearanceEntryFeeDataComponent(dataRepositoryFactory);
		}
	}
}
