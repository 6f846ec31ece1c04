/*
 * Stores a box size as three integer measures and a units string, with plain accessors and no
 * validation or unit conversion. ToString prints all four fields as name:value pairs.
 * MemberwiseClone copies the ints by value and shares the units string.
 */
using System;
using System.Text;
	
namespace com.priravik.nxgen.dghz.v5.ientities
{
	
	
	[Serializable]
	public class Dimensions : System.Object
	{
		
		
		private const long serialVersionUID = 1L;
		
		public const System.String _GENERATION_ = "Dimensions (1.0) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
		
		/// <summary>
		/// Length, width and height all start at 0 and accept any int, including negative values.
		/// </summary>
		private int length;
		private int width;
		private int height;
		/// <summary>
		/// Names the unit for all three measures; nothing here converts between units.
		/// </summary>
		private System.String units;
		
		public Dimensions()
		{
		}
		
		/// <summary>{@inheritDoc}</summary>
		public override System.String ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.String fullClassName = this.GetType().FullName;
			int packageEndPos = fullClassName.LastIndexOf('.');
			sb.Append((fullClassName.Substring(packageEndPos + 1))).Append('{');
			
			// append attributes...
			sb.Append("").Append("length"+ ':').Append((length));
			sb.Append(", " + "width" + ':').Append((width));
			sb.Append(", " + "height" + ':').Append((height));
			sb.Append(", " + "units" + ':').Append((units));
			sb.Append('}');
			return sb.ToString();
		}
		
		public virtual int getLength()
		{
			return length;
		}
		
		public virtual void setLength(int new_length) 
		{
			length = new_length; 
		}
		
		public virtual int getWidth()
		{
			return width;
		}
		
		public virtual void setWidth(int new_width) 
		{
			width = new_width; 
		}
		
		public virtual int getHeight()
		{
			return height;
		}
		
		public virtual void setHeight(int new_height) 
		{
			height = new_height; 
		}
		
		public virtual System.String getUnits()
		{
			return units;
		}
		
		public virtual void setUnits(System.String new_units) 
		{
			units = new_units; 
		}

		/// <summary>
		/// Shallow copy: the three ints are copied and units refers to the same string.
		/// </summary>
		public virtual object MemberwiseClone()
		{
			Dimensions theClone = (Dimensions) base.MemberwiseClone(); // done this way so that it can be left to base class and not have error to handle here
			return theClone;
		}
	}
}
