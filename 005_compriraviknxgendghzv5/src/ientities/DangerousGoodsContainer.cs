/*
 * Describes a group of dangerous-goods containers: packing, container and radioactive class as
 * strings, a count, and an array of HazardousCommodityContent entries. The count and the array are
 * set separately and nothing ties one to the other. ToString prints the scalar fields, then passes
 * the array to appendArray, which prints each element through its own ToString. MemberwiseClone is
 * shallow, so a clone shares the commodity array with the original.
 */
using System;
using System.Text;
	
namespace com.priravik.nxgen.dghz.v5.ientities
{
	
	
	[Serializable]
	public class DangerousGoodsContainer : System.Object
	{
		
		
		private const long serialVersionUID = 1L;
		
		public const System.String _GENERATION_ = "DangerousGoodsContainer (1.2) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		private System.String packingType;
		private System.String containerType;
		private System.String radioactiveContainerClass;
		/// <summary>
		/// Starts at 0 and is not checked against hazardousCommodities.Length, so the two can
		/// disagree.
		/// </summary>
		private int numberOfContainers;
		private HazardousCommodityContent[] hazardousCommodities;
		
		public DangerousGoodsContainer()
		{
		}
		
		/// <summary>{@inheritDoc}</summary>
		public override System.String ToString()
		{
			// The class name is cut after the last dot of the runtime type, printing
			// DangerousGoodsContainer{.
			DangerousGoodsContainer thisArray = this;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.String fullClassName = this.GetType().FullName;
			int packageEndPos = fullClassName.LastIndexOf('.');
			sb.Append((fullClassName.Substring(packageEndPos + 1))).Append('{');
			
			// append attributes...
			sb.Append("").Append("packingType"+ ':').Append((packingType));
			sb.Append(", " + "containerType" + ':').Append((containerType));
			sb.Append(", " + "radioactiveContainerClass" + ':').Append((radioactiveContainerClass));
			// The int is appended as a decimal number; an unset value shows as
			// numberOfContainers:0.
			sb.Append(", " + "numberOfContainers" + ':').Append((numberOfContainers));
			// Two commodities print as , hazardousCommodities(2)[(0):..., (1):...], where each
			// entry is that element's own ToString text.
			thisArray.appendArray(sb, ", ", "hazardousCommodities", hazardousCommodities, -1);
			sb.Append('}');
			return sb.ToString();
		}
		
		/// <summary>
		/// Takes Object[] so that any reference-type array can be passed; a null element appends
		/// nothing after its (i): prefix.
		/// </summary>
		private void appendArray(System.Text.StringBuilder sb, System.String separator, System.String name, System.Object[] argument, int suffixLength)
		{
			if (argument == null)
				sb.Append(separator).Append(name).Append("():null");
			else
			{
				int arr = argument.Length;
				sb.Append(separator).Append(name).Append('(').Append(arr).Append(")[");
				
				// The separator is empty before the first entry and a comma afterwards, so no
				// comma leads the list.
				System.String subSep = "";
				for (int i = 0; i < arr; i++)
				{
					sb.Append(subSep).Append('(').Append(i).Append("):").Append(argument[i]);
					subSep = ", ";
				}
				sb.Append(']');
			}
		}
		
		public virtual System.String getPackingType()
		{
			return packingType;
		}
		
		public virtual void setPackingType(System.String new_packingType) 
		{
			packingType = new_packingType; 
		}
		
		public virtual System.String getContainerType()
		{
			return containerType;
		}
		
		public virtual void setContainerType(System.String new_containerType) 
		{
			containerType = new_containerType; 
		}
		
		public virtual System.String getRadioactiveContainerClass()
		{
			return radioactiveContainerClass;
		}
		
		public virtual void setRadioactiveContainerClass(System.String new_radioactiveContainerClass) 
		{
			radioactiveContainerClass = new_radioactiveContainerClass; 
		}
		
		public virtual int getNumberOfContainers()
		{
			return numberOfContainers;
		}
		
		public virtual void setNumberOfContainers(int new_numberOfContainers) 
		{
			numberOfContainers = new_numberOfContainers; 
		}
		
		/// <summary>
		/// Returns the stored array itself; replacing an element through it changes this container.
		/// </summary>
		public virtual HazardousCommodityContent[] getHazardousCommodities()
		{
			return hazardousCommodities;
		}
		
		public virtual void setHazardousCommodities(HazardousCommodityContent[] new_hazardousCommodities) 
		{
			hazardousCommodities = new_hazardousCommodities; 
		}

		/// <summary>
		/// Shallow copy from Object.MemberwiseClone; the hazardousCommodities array is shared, not
		/// duplicated.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			DangerousGoodsContainer theClone = (DangerousGoodsContainer)base.MemberwiseClone(); // done this way so that it can be left to base class and not have error to handle here
			return theClone;
		}

	}
}
