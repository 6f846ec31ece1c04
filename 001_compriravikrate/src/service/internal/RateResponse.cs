/*
 * Holds an internal copy of a rate response and converts between it and the external
 * com.priravik.rate.RateResponse. Each constructor first fills every field with an empty string,
 * an empty array or a new Rate, then overwrites whatever the source supplies. toExternal copies
 * the fields back out and calls toExternal on each Rate.
 */
using System;

namespace com.priravik.rate.service.@internal
{
	/// <summary>
	/// Internal copy of the external com.priravik.rate.RateResponse; every constructor leaves all
	/// fields non-null, so toExternal can read lengths without checks.
	/// </summary>
	public class RateResponse:Wrapper
	{
		public string service;
		public Rate[] rateList;
		public string actualRateIndicator;
		public string[] messages;
		public Rate actualRate;
		public string packagingType;
		public string declaredValueRateType;
		public RateResponse()
		{
			this.service = "";
			rateList = new Rate[0];
			actualRateIndicator = "";
			messages = new String[0];
			actualRate = new Rate();
			packagingType = "";
			declaredValueRateType = "";
		}
		public RateResponse(com.priravik.rate.RateResponse o)
		{
			this.service = "";
			rateList = new Rate[0];
			actualRateIndicator = "";
			messages = new String[0];
			actualRate = new Rate();
			packagingType = "";
			declaredValueRateType = "";
			// A null scalar field or null actual rate in the source keeps its default. The rate
			// and message arrays are read without a null check, so the source must supply both,
			// and each message must be non-null because String.Copy throws on null.
			if (o.getService() != null)
				this.service = String.Copy(o.getService());
			// Example: a source with a null service and two rates ends with service "" and a
			// two-element rateList holding new Rate copies.
			rateList = new Rate[o.getRateList().Length];
			for (int ctr = 0; ctr < o.getRateList().Length; ctr++)
				rateList[ctr] = new Rate(o.getRateList()[ctr]);
			if (o.getActualRateIndicator() != null)
				actualRateIndicator = String.Copy(o.getActualRateIndicator());
			messages = new String[o.getMessages().Length];
			for (int ctr = 0; ctr < o.getMessages().Length; ctr++)
				messages[ctr] = String.Copy(o.getMessages()[ctr]);
			if (o.getActualRate() != null)
				actualRate = new Rate(o.getActualRate());
			if (o.getPackagingType() != null)
				packagingType = String.Copy(o.getPackagingType());
			if (o.getDeclaredValueRateType() != null)
				declaredValueRateType = String.Copy(o.getDeclaredValueRateType());
		}
		public RateResponse(RateResponse o)
		{
			this.service = "";
			
			
			rateList = new Rate[0];
			actualRateIndicator = "";
			
			messages = new String[0];
			actualRate = new Rate();
			packagingType = "";
			declaredValueRateType = "";
			
			// Unlike the constructor that takes the external type, this one checks no field of the
			// source for null, so it relies on all of the source's fields being non-null, as the
			// constructors leave them.
			this.service = String.Copy(o.service);
			rateList = new Rate[o.rateList.Length];
			for (int i = 0; i < o.rateList.Length; i++)
				rateList[i] = new Rate(o.rateList[i]);
			
			actualRateIndicator = String.Copy(o.actualRateIndicator);
			
			messages = new String[o.messages.Length];
			for (int i = 0; i < o.messages.Length; i++)
				messages[i] = String.Copy(o.messages[i]);
			
			actualRate = new Rate(o.actualRate);
			packagingType = String.Copy(o.packagingType);
			declaredValueRateType = String.Copy(o.declaredValueRateType);
		}
		public virtual com.priravik.rate.RateResponse toExternal()
		{
			com.priravik.rate.RateResponse x = new com.priravik.rate.RateResponse();

			x.setService(safeStringCopy(this.service));

			if (rateList != null)
			{
				// This local array shadows the field, so the field has to be read through this.
				com.priravik.rate.Rate[] rateList = new com.priravik.rate.Rate[this.rateList.Length];
				for (int i = 0; i < this.rateList.Length; i++)
					rateList[i] = this.rateList[i].toExternal();
				x.setRateList(rateList);
			}

			x.setActualRateIndicator(safeStringCopy(actualRateIndicator));

			String[] messages = new String[this.messages.Length];
			for (int i = 0; i < this.messages.Length; i++)
				messages[i] = safeStringCopy(this.messages[i]);
			x.setMessages(messages);

			if (actualRate != null)
				x.setActualRate(actualRate.toExternal());

			x.setPackagingType(safeStringCopy(packagingType));

			x.setDeclaredValueRateType(safeStringCopy(declaredValueRateType));


			return x;
		}
	}
}
