using com.priravik.rate.express.Entities;
using com.priravik.rate.smartpost.Entities;
namespace com.priravik.rate
{
	/// <summary> Wrapper class to preserve relevant rating features, express and smart post.</summary>
	public  class CustomerInfo
	{
		
		private Customer customer = null;
		
		private HubConfig hubconfig = null;
		
		/// <summary> Set super group configuration: express</summary>
		public virtual void setCustomer(Customer c)
		{
			customer = c;
		}
		
		/// <summary> Get super group configuration: express</summary>
		/// <returns> Customer
		/// </returns>
		public virtual Customer getCustomer()
		{
			return customer;
		}
		
		/// <summary> Set super group configuration: smartpost</summary>
		public virtual void setHubConfig(HubConfig hc)
		{
			hubconfig = hc;
		}
		
		/// <summary> Get super group configuration: smartpost</summary>
		/// <returns> HubConfig
		/// </returns>
		public virtual HubConfig getHubConfig()
		{
			return hubconfig;
		}
	}
}
