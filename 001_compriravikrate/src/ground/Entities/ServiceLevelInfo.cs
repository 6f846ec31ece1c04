/*
 * Holds one ground service level's limits and attributes: package size and weight limits, the os1
 * to os3 values with their weights, COD and declared value caps, additional handling limits,
 * origin and destination country, operating company, description and ground service code. Every
 * field is set through plain setters with no validation. The copy constructor and equals walk the
 * same 22 fields in the same order, so a new field must be added to both. isReturn,
 * isTransborderDistribution and isDropShip classify the service only from the length and the
 * letters of serviceCode.
 */
using System;

namespace com.priravik.rate.ground.Entities
{
	public class ServiceLevelInfo : java.io.Serializable
	{
		// Property Methods for serviceCode
		public virtual string getServiceCode()
		{
			return serviceCode;
		}

		public virtual void setServiceCode(string _serviceCode)
		{
			// Accepts any value, including null; equals and the three predicates depend on what is
			// stored here.
			serviceCode = _serviceCode;
		}

		// Property Methods for maxPkgSize
		public virtual int getMaxPkgSize()
		{
			return maxPkgSize;
		}

		public virtual void setMaxPkgSize(int _maxPkgSize)
		{
			// No range check is made here or in the other int setters, so zero or negative limits
			// are stored as given.
			maxPkgSize = _maxPkgSize;
		}

		// Property Methods for maxPkg1Side
		public virtual int getMaxPkg1Side()
		{
			return maxPkg1Side;
		}

		public virtual void setMaxPkg1Side(int _maxPkg1Side)
		{
			maxPkg1Side = _maxPkg1Side;
		}

		// Property Methods for os1   
		public virtual int getOs1()
		{
			return os1;
		}

		public virtual void setOs1(int _os1)
		{
			os1 = _os1;
		}

		// Property Methods for os1Wt   
		public virtual int getOs1Wt()
		{
			return os1Wt;
		}

		public virtual void setOs1Wt(int _os1Wt)
		{
			os1Wt = _os1Wt;
		}

		// Property Methods for os2   
		public virtual int getOs2()
		{
			return os2;
		}

		public virtual void setOs2(int _os2)
		{
			os2 = _os2;
		}

		// Property Methods for os2Wt   
		public virtual int getOs2Wt()
		{
			return os2Wt;
		}

		public virtual void setOs2Wt(int _os2Wt)
		{
			os2Wt = _os2Wt;
		}

		// Property Methods for os3   
		public virtual int getOs3()
		{
			return os3;
		}

		public virtual void setOs3(int _os3)
		{
			os3 = _os3;
		}

		// Property Methods for os3Wt   
		public virtual int getOs3Wt()
		{
			return os3Wt;
		}

		public virtual void setOs3Wt(int _os3Wt)
		{
			os3Wt = _os3Wt;
		}

		// Property Methods for maxPkgWt   
		public virtual int getMaxPkgWt()
		{
			return maxPkgWt;
		}

		public virtual void setMaxPkgWt(int _maxPkgWt)
		{
			maxPkgWt = _maxPkgWt;
		}

		// Property Methods for maxPkgXYWt   
		public virtual int getMaxPkgXYWt()
		{
			return maxPkgXYWt;
		}

		public virtual void setMaxPkgXYWt(int _maxPkgXYWt)
		{
			maxPkgXYWt = _maxPkgXYWt;
		}

		// Property Methods for addlHandlingSize   
		public virtual int getAddlHandlingSize()
		{
			return addlHandlingSize;
		}

		public virtual void setAddlHandlingSize(int _addlHandlingSize)
		{
			addlHandlingSize = _addlHandlingSize;
		}

		// Property Methods for originCountry   
		public virtual string getOriginCountry()
		{
			return originCountry;
		}

		public virtual void setOriginCountry(string _originCountry)
		{
			originCountry = _originCountry;
		}

		// Property Methods for destCountry   
		public virtual string getDestCountry()
		{
			return destCountry;
		}

		public virtual void setDestCountry(string _destCountry)
		{
			destCountry = _destCountry;
		}

		// Property Methods for operatingCompany   
		public virtual string getOperatingCompany()
		{
			return operatingCompany;
		}

		public virtual void setOperatingCompany(string _operatingCompany)
		{
			operatingCompany = _operatingCompany;
		}

		// Property Methods for serviceDesc   
		public virtual string getServiceDesc()
		{
			return serviceDesc;
		}

		public virtual void setServiceDesc(string _serviceDesc)
		{
			serviceDesc = _serviceDesc;
		}

		// Property Methods for groundServiceCode   
		public virtual int getGroundServiceCode()
		{
			return groundServiceCode;
		}

		public virtual void setGroundServiceCode(int _groundServiceCode)
		{
			groundServiceCode = _groundServiceCode;
		}

		// Property Methods for maxCodAmount   
		public virtual int getMaxCodAmount()
		{
			return maxCodAmount;
		}

		public virtual void setMaxCodAmount(int _maxCodAmount)
		{
			maxCodAmount = _maxCodAmount;
		}

		// Property Methods for maxCodCashAmount
		public virtual int getMaxCodCashAmount()
		{
			return maxCodCashAmount;
		}

		public virtual void setMaxCodCashAmount(int _maxCodCashAmount)
		{
			maxCodCashAmount = _maxCodCashAmount;
		}

		// Property Methods for maxDecValAmount
		public virtual int getMaxDecValAmount()
		{
			return maxDecValAmount;
		}

		public virtual void setMaxDecValAmount(int _maxDecValAmount)
		{
			maxDecValAmount = _maxDecValAmount;
		}

		// Property Methods for addlHandlingWeight
		public virtual int getAddlHandlingWeight()
		{
			return addlHandlingWeight;
		}

		public virtual void setAddlHandlingWeight(int _addlHandlingWeight)
		{
			addlHandlingWeight = _addlHandlingWeight;
		}

		// Property Methods for addlHandlingSecondDim
		public virtual int getAddlHandlingSecondDim()
		{
			return addlHandlingSecondDim;
		}

		public virtual void setAddlHandlingSecondDim(int _addlHandlingSecondDim)
		{
			addlHandlingSecondDim = _addlHandlingSecondDim;
		}

		/* Constructors */
		public ServiceLevelInfo()
		{
		}

		/// <summary>
		/// Copies field by field through the setters, so string fields end up sharing the same
		/// immutable instances. A null argument throws on the first getter call, before anything is
		/// set.
		/// </summary>
		public ServiceLevelInfo(ServiceLevelInfo value)
		{
			setServiceCode(value.getServiceCode());
			setMaxPkgSize(value.getMaxPkgSize());
			setMaxPkg1Side(value.getMaxPkg1Side());
			setOs1(value.getOs1());
			setOs1Wt(value.getOs1Wt());
			setOs2(value.getOs2());
			setOs2Wt(value.getOs2Wt());
			setOs3(value.getOs3());
			setOs3Wt(value.getOs3Wt());
			setMaxPkgWt(value.getMaxPkgWt());
			setMaxPkgXYWt(value.getMaxPkgXYWt());
			setAddlHandlingSize(value.getAddlHandlingSize());
			setOriginCountry(value.getOriginCountry());
			setDestCountry(value.getDestCountry());
			setOperatingCompany(value.getOperatingCompany());
			setServiceDesc(value.getServiceDesc());
			setGroundServiceCode(value.getGroundServiceCode());
			setMaxCodAmount(value.getMaxCodAmount());
			setMaxCodCashAmount(value.getMaxCodCashAmount());
			setMaxDecValAmount(value.getMaxDecValAmount());
			setAddlHandlingWeight(value.getAddlHandlingWeight());
			setAddlHandlingSecondDim(value.getAddlHandlingSecondDim());
		}

		/// <summary>
		/// This overload takes a ServiceLevelInfo rather than an object, so it does not override
		/// object.Equals and has no effect on hashing collections or Equals(object) calls. It
		/// returns false at the first differing field.
		/// </summary>
		public virtual bool equals(ServiceLevelInfo value)
		{
			// String fields are compared by calling Equals on this instance's value, so a null
			// string here throws, while a null only in the argument compares unequal. An instance
			// made with the default constructor has null strings and throws at this line.
			if (!getServiceCode().Equals(value.getServiceCode()))
				return false;

			if (getMaxPkgSize() != value.getMaxPkgSize())
				return false;

			if (getMaxPkg1Side() != value.getMaxPkg1Side())
				return false;

			if (getOs1() != value.getOs1())
				return false;

			if (getOs1Wt() != value.getOs1Wt())
				return false;

			if (getOs2() != value.getOs2())
				return false;

			if (getOs2Wt() != value.getOs2Wt())
				return false;

			if (getOs3() != value.getOs3())
				return false;

			if (getOs3Wt() != value.getOs3Wt())
				return false;

			if (getMaxPkgWt() != value.getMaxPkgWt())
				return false;

			if (getMaxPkgXYWt() != value.getMaxPkgXYWt())
				return false;

			if (getAddlHandlingSize() != value.getAddlHandlingSize())
				return false;

			// Origin, destination, operating company and description follow the same null rule as
			// serviceCode above.
			if (!getOriginCountry().Equals(value.getOriginCountry()))
				return false;

			if (!getDestCountry().Equals(value.getDestCountry()))
				return false;

			if (!getOperatingCompany().Equals(value.getOperatingCompany()))
				return false;

			if (!getServiceDesc().Equals(value.getServiceDesc()))
				return false;

			if (getGroundServiceCode() != value.getGroundServiceCode())
				return false;

			if (getMaxCodAmount() != value.getMaxCodAmount())
				return false;

			if (getMaxCodCashAmount() != value.getMaxCodCashAmount())
				return false;

			if (getMaxDecValAmount() != value.getMaxDecValAmount())
				return false;

			if (getAddlHandlingWeight() != value.getAddlHandlingWeight())
				return false;

			// The final field decides the result once all 21 earlier fields have matched.
			return getAddlHandlingSecondDim() == value.getAddlHandlingSecondDim();
		}

		public virtual bool isReturn()
		{
			// Example: a six-character code ending in "R", such as "ABCDER", is a return. "ABCDR"
			// fails on length, and a null code gives false.
			return serviceCode != null && serviceCode.Length == 6 && serviceCode.EndsWith("R");
		}

		public virtual bool isTransborderDistribution()
		{
			// Example: "ABCDETD" has seven characters ending in "TD" and passes. The length test
			// keeps codes of other lengths with the same ending out.
			return serviceCode != null && serviceCode.Length == 7 && serviceCode.EndsWith("TD");
		}

		public virtual bool isDropShip()
		{
			// Checks the two characters at zero-based positions 5 and 6, so "ABCDED_XY" passes.
			// The length test of 9 runs first, so Substring never reads past the end.
			return serviceCode != null && serviceCode.Length == 9 && "D_".Equals(serviceCode.Substring(5, 2));
		}

		/// <exception cref="CloneNotSupportedException"></exception>
		public virtual object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			object clone = base.MemberwiseClone();
			return clone;
		}

		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		/// <summary>
		/// Drives the three service-code predicates and is the first field that equals compares.
		/// </summary>
		private string serviceCode;
		private int maxPkgSize;
		private int maxPkg1Side;
		private int os1;
		private int os1Wt;
		private int os2;
		private int os2Wt;
		private int os3;
		private int os3Wt;
		private int maxPkgWt;
		private int maxPkgXYWt;
		private int addlHandlingSize;
		private string originCountry;
		private string destCountry;
		private string operatingCompany;
		private string serviceDesc;
		private int groundServiceCode;
		private int maxCodAmount;
		private int maxCodCashAmount;
		private int maxDecValAmount;
		private int addlHandlingWeight;
		private int addlHandlingSecondDim;
		/// <summary>
		/// Java serialization version constant for this Serializable type; serialized instances
		/// carrying a different value are rejected when read back.
		/// </summary>
		private const long serialVersionUID = 1L;
	}
}
