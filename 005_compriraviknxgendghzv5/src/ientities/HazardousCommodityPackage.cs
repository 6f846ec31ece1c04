/*
 * Describes one package of hazardous commodities with scalar fields, a nested weight and
 * radioactivity detail, and two arrays: string options and container objects. Accessors store and
 * return values directly, so the arrays and nested objects stay shared with whoever set them.
 * ToString writes the fields in declaration order and sends the options and containers arrays
 * through two private appendArray overloads, picked by the cast at each call. MemberwiseClone
 * gives a shallow copy.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.priravik.nxgen.dghz.v5.ientities
{
	/// <remarks>
	/// @version cor001.02 (3.1.41.28.52)
	/// </remarks>
	/// <summary>
	/// Package of Hazardous Commodities.
	/// </summary>
    [JavaInterfaces("1;java/io/Serializable;")]
	public class HazardousCommodityPackage : java.io.Serializable
	{
        private const long serialVersionUID  = 1;

		public const System.String _GENERATION_ = "HazardousCommodityPackage (3.1) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		/// <summary>
		/// Defaults to 0 and accepts any int, negatives included; nothing here keeps sequence
		/// numbers unique across packages.
		/// </summary>
		private int sequenceNumber;
		private System.String referenceId;
		private System.String accessibility;
		/// <summary>
		/// Defaults to false, so a package built without calling setCargoAircraftOnly prints
		/// cargoAircraftOnly:false.
		/// </summary>
		private bool cargoAircraftOnly;
		/// <summary>
		/// Held by reference, like containers below; getOptions returns the very array passed to
		/// setOptions.
		/// </summary>
		private System.String[] options;
		private System.String packingOption;
		private Weight packageWeight;
		/// <summary>
		/// Each DangerousGoodsContainer is printed through its own ToString, indexed by its
		/// position in this array.
		/// </summary>
		private DangerousGoodsContainer[] containers;
		private RadioactivityDetail radioactivityDetail;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public HazardousCommodityPackage()
		{
			/* default constructor */
		}
		
		/// <summary>
		///  Implement toString() using Identity-noted approach.
		/// </summary>
		public override System.String ToString()
		{
			HazardousCommodityPackage _this = this;
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			System.String s = ObjectImpl.getClass(this).getName();
			int n = s.Substring(0).LastIndexOf('.');
			// naive
			sb.append(s.Substring(n + 1)).append('{');
			sb.append("").append("sequenceNumber").append(':');
			sb.append(sequenceNumber);
			sb.append(", ").append("referenceId").append(':');
			sb.append(referenceId);
			sb.append(", ").append("accessibility").append(':');
			sb.append(accessibility);
			sb.append(", ").append("cargoAircraftOnly").append(':');
			sb.append(cargoAircraftOnly);
			// The string[] cast chooses the string overload. Options A and B yield ,
			// options(2)[(0):A, (1):B], and a null array yields , options():null.
			_this.appendArray(sb, ", ", "options", (System.String[]) options, -1);
			sb.append(", ").append("packingOption").append(':');
			sb.append(packingOption);
			sb.append(", ").append("packageWeight").append(':');
			sb.append((System.Object) packageWeight);
			// The Object[] cast chooses the object overload, so containers expand through their
			// own ToString, and an empty array prints , containers(0)[].
			_this.appendArray(sb, ", ", "containers", (System.Object[]) containers, -1);
			sb.append(", ").append("radioactivityDetail").append(':');
			sb.append((System.Object) radioactivityDetail);
			sb.append('}');
			return sb.ToString();
		}
		
		/// <summary>
		/// Object-array renderer: writes the separator and name, then the count and each element as
		/// (index):text, with ", " only between elements.
		/// </summary>
		private void  appendArray(java.lang.StringBuffer sb, System.String separator, System.String name, System.Object[] argument, int suffixLength)
		{
			if (argument == null)
				sb.append(separator).append(name).append("():null");
			else
			{
				int length = System.Convert.ToInt32(argument.Length);
				sb.append(separator).append(name).append('(').append(length).append(")[");
				System.String prefix = "";
				for (int i = 0; i < length; i++)
				{
					sb.append(prefix).append('(').append(i).append("):").append(argument[i]);
					prefix = ", ";
				}
				sb.append(']');
			}
		}
		
		/// <summary>
		/// Same layout as the object overload above, but the elements go through the string append.
		/// </summary>
		private void  appendArray(java.lang.StringBuffer sb, System.String separator, System.String name, System.String[] argument, int suffixLength)
		{
			if (argument == null)
				sb.append(separator).append(name).append("():null");
			else
			{
				int length = System.Convert.ToInt32(argument.Length);
				sb.append(separator).append(name).append('(').append(length).append(")[");
				System.String prefix = "";
				for (int i = 0; i < length; i++)
				{
					sb.append(prefix).append('(').append(i).append("):").append((System.String) argument[i]);
					prefix = ", ";
				}
				sb.append(']');
			}
		}
		
		public virtual int getSequenceNumber()
		{
			return sequenceNumber;
		}
		
		public virtual void  setSequenceNumber(int new_sequenceNumber)
		{
			sequenceNumber = new_sequenceNumber;
		}
		
		public virtual System.String getReferenceId()
		{
			return referenceId;
		}
		
		public virtual void  setReferenceId(System.String new_referenceId)
		{
			referenceId = new_referenceId;
		}
		
		public virtual System.String getAccessibility()
		{
			return accessibility;
		}
		
		public virtual void  setAccessibility(System.String new_accessibility)
		{
			accessibility = new_accessibility;
		}
		
		public virtual bool getCargoAircraftOnly()
		{
			return cargoAircraftOnly;
		}
		
		public virtual void  setCargoAircraftOnly(bool new_cargoAircraftOnly)
		{
			cargoAircraftOnly = new_cargoAircraftOnly;
		}
		
		public virtual System.String[] getOptions()
		{
			return options;
		}
		
		public virtual void  setOptions(System.String[] new_options)
		{
			options = new_options;
		}
		
		public virtual System.String getPackingOption()
		{
			return packingOption;
		}
		
		public virtual void  setPackingOption(System.String new_packingOption)
		{
			packingOption = new_packingOption;
		}
		
		public virtual Weight getPackageWeight()
		{
			return packageWeight;
		}
		
		public virtual void  setPackageWeight(Weight new_packageWeight)
		{
			packageWeight = new_packageWeight;
		}
		
		public virtual DangerousGoodsContainer[] getContainers()
		{
			return containers;
		}
		
		public virtual void  setContainers(DangerousGoodsContainer[] new_containers)
		{
			// Keeps the caller's array itself, not a copy, so later element changes by the caller
			// show here.
			containers = new_containers;
		}
		
		public virtual RadioactivityDetail getRadioactivityDetail()
		{
			return radioactivityDetail;
		}
		
		public virtual void  setRadioactivityDetail(RadioactivityDetail new_radioactivityDetail)
		{
			radioactivityDetail = new_radioactivityDetail;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// Shallow copy: options, containers, packageWeight and radioactivityDetail stay shared
			// between the two instances.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
