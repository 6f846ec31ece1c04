/*
 * Internal counterpart of com.priravik.rate.DasSurcharge. It adds tier, residential and smartPost
 * to the inherited amount, code and description, and converts in both directions: Wrapper.toImp on
 * the way in, and Wrapper.impToDouble on the way out.
 */
using System;
using com.priravik.rate;

namespace com.priravik.rate.service.@internal
{
	using System;

	
	public class DasSurcharge : Surcharge
	{
		/// <summary>Data type: INTEGER Allowed values: 1, 2, and 3</summary>
		public int tier;
		/// <summary>Data type: BOOLEAN Allowed values: true, false</summary>
		public bool residential;
		/// <summary>Data type: BOOLEAN Allowed values: true, false</summary>
		public bool smartPost;
		
		public DasSurcharge()
		{
		}
		
		public DasSurcharge(com.priravik.rate.DasSurcharge o)
		{
			tier = o.getTier();
			amount = Wrapper.toImp(o.getAmount());
			if (o.getCode() != null)
				code = System.String.Copy(o.getCode());
			if (o.getDescription() != null)
				description = System.String.Copy(o.getDescription());
			residential = o.getResidential();
			smartPost = o.isSmartPost();
		}
		
		/// <summary>
		/// Unlike the constructor from the external type, this one does not check for null:
		/// String.Copy throws ArgumentNullException if code or description is null.
		/// </summary>
		public DasSurcharge(DasSurcharge o)
		{
			tier = o.tier;
			amount = o.amount;
			code = System.String.Copy(o.code);
			description = System.String.Copy(o.description);
			residential = o.residential;
			smartPost = o.smartPost;
		}
		
		public override com.priravik.rate.Surcharge toExternal()
		{
			com.priravik.rate.DasSurcharge external = new com.priravik.rate.DasSurcharge();
			external.setTier(tier);
			external.setAmount(Wrapper.impToDouble(amount));
			external.setCode(Wrapper.safeStringCopy(code));
			external.setDescription(Wrapper.safeStringCopy(description));
			external.setResidential(residential);
			external.setSmartPost(smartPost);
			return external;
		}
	}
}
