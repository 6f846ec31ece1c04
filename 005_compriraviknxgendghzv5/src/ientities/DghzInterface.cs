namespace com.priravik.nxgen.dghz.v5.ientities
{
	
	/// <summary> Defines the interface to the service.</summary>
	public interface DghzInterface:com.priravik.nxgen.@base.v2.ientities.BaseServiceInterface
	{
		/// <summary> shortName: hazardousCommoditiesLookup.
		/// </summary>
		/// <param name="request">The service's request message.  </param>
		/// <exception cref="System.Exception">When a non-recoverable error has occurred. </exception>
		/// <returns> The service's reply message.  </returns>
		HazardousCommoditiesLookupReply hazardousCommoditiesLookup(HazardousCommoditiesLookupRequest request);
		/// <summary> shortName: hazardousCommoditiesValidation.
		/// </summary>
		/// <param name="request">The service's request message.  </param>
		/// <exception cref="System.Exception">When a non-recoverable error has occurred. </exception>
		/// <returns> The service's reply message.  </returns>
		HazardousCommoditiesValidationReply hazardousCommoditiesValidation(HazardousCommoditiesValidationRequest request);
		/// <summary> shortName: singleHazardousCommodityValidation.
		/// </summary>
		/// <param name="request">The service's request message.  </param>
		/// <exception cref="System.Exception">When a non-recoverable error has occurred. </exception>
		/// <returns> The service's reply message.  </returns>
		SingleHazardousCommodityValidationReply singleHazardousCommodityValidation(SingleHazardousCommodityValidationRequest request);
		/// <summary> This operation is used to load any new reference data that has been
		/// accumulated into the system since the last time when data was loaded.
		/// It is for administrative purposes only and will not normally be called
		/// during production use of this service.
		/// </summary>
		/// <param name="request">The service's request message.  </param>
		/// <exception cref="System.Exception">When a non-recoverable error has occurred. </exception>
		/// <returns> The service's reply message.  </returns>
		com.priravik.nxgen.@base.v2.ientities.LoadDataReply loadData(com.priravik.nxgen.@base.v2.ientities.LoadDataRequest request);
		/// <summary> This operation returns the dependencies for the service.</summary>
		/// <exception cref="System.Exception">When a non-recoverable error has occurred. </exception>
		com.priravik.nxgen.@base.v2.ientities.BaseReply checkDependencies();
		/// <summary> This operation returns the dependencies for the service in depth.</summary>
		/// <param name="request">The check dependencies request message.  </param>
		/// <exception cref="System.Exception">When a non-recoverable error has occurred. </exception>
		/// <returns> Returns the dependencies for the service in depth.  </returns>
		com.priravik.nxgen.@base.v2.ientities.BaseReply checkDependenciesToDepth(com.priravik.nxgen.@base.v2.ientities.CheckDependenciesRequest request);
	}
}
