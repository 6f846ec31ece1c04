/*
 * Internal mutable form of a rated package, converted from and back to
 * com.priravik.rate.UserPackage. The constructor from the external type copies each field that is
 * not null and converts the declared value and COD amount with toImp. toExternal reverses this
 * with impToDouble and safeStringCopy. A copy constructor duplicates another internal package with
 * fresh Dimension, Weight, string and array objects.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.service.@internal
{
	public class UserPackage : Wrapper
	{
		public System.String id;
		public Dimension dimension;
		public Weight weight;
		public System.String overSize;
		public int packageCount;
		public long declaredValue;
		public System.String type;
		
		// OPA - cod changes
		public long codAmount;
		
		public System.String[] specialServices;
		
		/// <summary>
		/// Neither copy constructor sets this and toExternal does not pass it on, so every new
		/// instance starts at 0.
		/// </summary>
		public short internal_package_id;
		public UserPackage()
		{
			// Every reference field starts non-null: empty strings, a new Dimension and Weight,
			// and an empty special-services array.
			this.id = "";
			this.dimension = new Dimension();
			this.weight = new Weight();
			this.overSize = "";
			this.type = "";
			this.specialServices = new System.String[0];
			this.internal_package_id = 0;
		}
		
		public UserPackage(com.priravik.rate.UserPackage o)
		{
			this.id = "";
			this.dimension = new Dimension();
			this.weight = new Weight();
			this.overSize = "";
			this.type = "";
			this.specialServices = new System.String[0];
			this.internal_package_id = 0;
			// A null external field leaves the default above in place instead of copying the null.
			if (o.getId() != null)
				this.id = com.ms.vjsharp.lang.StringImpl.createString(o.getId());
			if (o.getDimension() != null)
				this.dimension = new Dimension(o.getDimension());
			if (o.getWeight() != null)
				this.weight = new Weight(o.getWeight());
			if (o.getOverSize() != null)
				this.overSize = com.ms.vjsharp.lang.StringImpl.createString(o.getOverSize());
			this.packageCount = o.getPackageCount();
			// Money amounts are held internally as long values from toImp and are turned back to
			// double only in toExternal.
			this.declaredValue = toImp(o.getDeclaredValue());
			if (o.getType() != null)
				this.type = com.ms.vjsharp.lang.StringImpl.createString(o.getType());
			this.codAmount = toImp(o.getCodAmount());
			if (o.getSpecialServices() != null)
			{
				this.specialServices = new System.String[o.getSpecialServices().Length];

				for (int j = 0; j < o.getSpecialServices().Length; j++)
					this.specialServices[j] = com.ms.vjsharp.lang.StringImpl.createString(o.getSpecialServices()[j]);
			}
		}
		
		public UserPackage(UserPackage o)
		{
			this.id = "";
			this.dimension = new Dimension();
			this.weight = new Weight();
			this.overSize = "";
			this.type = "";
			this.specialServices = new System.String[0];
			this.internal_package_id = 0;
			// Unlike the external-type constructor, this one copies id, dimension, weight,
			// overSize and type without null checks. The amounts are taken as they are because
			// both sides already use the internal form.
			this.id = com.ms.vjsharp.lang.StringImpl.createString(o.id);
			this.dimension = new Dimension(o.dimension);
			this.weight = new Weight(o.weight);
			this.overSize = com.ms.vjsharp.lang.StringImpl.createString(o.overSize);
			this.packageCount = o.packageCount;
			this.declaredValue = o.declaredValue;
			this.type = com.ms.vjsharp.lang.StringImpl.createString(o.type);
			this.codAmount = o.codAmount;
			if (o.specialServices != null)
			{
				this.specialServices = new System.String[o.specialServices.Length];

				for (int j = 0; j < o.specialServices.Length; j++)
					this.specialServices[j] = com.ms.vjsharp.lang.StringImpl.createString(o.specialServices[j]);
			}
		}
		
		public virtual com.priravik.rate.UserPackage toExternal()
		{
			com.priravik.rate.UserPackage external = new com.priravik.rate.UserPackage();
			external.setId(safeStringCopy(this.id));
			if (this.dimension != null)
				external.setDimension(this.dimension.toExternal());
			if (this.weight != null)
				external.setWeight(this.weight.toExternal());
			external.setOverSize(safeStringCopy(this.overSize));
			external.setPackageCount(this.packageCount);
			external.setDeclaredValue(impToDouble(this.declaredValue));
			external.setType(safeStringCopy(this.type));
			external.setCodAmount(impToDouble(this.codAmount));
			// The array is copied element by element, so the external object does not share it
			// with this one.
			System.String[] specialServicesCopy = new System.String[this.specialServices.Length];
			for (int j = 0; j < this.specialServices.Length; j++)
			{
				specialServicesCopy[j] = safeStringCopy(this.specialServices[j]);
			}
			external.setSpecialServices(specialServicesCopy);
			return external;
		}
	}
}
