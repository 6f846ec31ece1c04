/*
 * Serializable holder for an id, a hazard class, commodity and container numbers and an explosive
 * flag, with plain getters and setters and a ToString that prints all five as name:value pairs.
 */
namespace com.priravik.nxgen.dghz.v5.privateEntities 
{
using System;

/// <summary>
/// This class is the class for the utilities.
/// </summary>
public class CommForComp : java.io.Serializable
{
    public CommForComp()
    {
    }
    private const long serialVersionUID = 1L;

	private System.String id;
	private System.String hazardClass;
	private int commodityNbr;
	private int containerNbr;
	private bool explosiveFlg;

	/// <summary>
	/// For id "A1", hazardClass "3", commodityNbr 2, containerNbr 5 and the flag unset, this yields
	/// "CommForComp{id:A1, hazardClass:3, commodityNbr:2, containerNbr:5, explosiveFlg:false}".
	/// </summary>
	public override System.String ToString() 
	{
		java.lang.StringBuffer sb = new java.lang.StringBuffer();
			System.String n = GetType().FullName;
			// When the type name has no dot, LastIndexOf gives -1 and Substring(0) keeps the whole
			// name.
			int lastDot = n.LastIndexOf("."[0]);
			sb.append(n.Substring(lastDot + 1)).append("{");

			sb.append("").append("id").append(":").append(this.id);
			sb.append(", ").append("hazardClass").append(":").append(this.hazardClass);
			sb.append(", ").append("commodityNbr").append(":").append(this.commodityNbr);
			sb.append(", ").append("containerNbr").append(":").append(this.containerNbr);
			sb.append(", ").append("explosiveFlg").append(":").append(this.explosiveFlg);
			
		sb.append("}");
		return sb.ToString();
	}

	/// <summary>
	/// Appends array of strings in the format: name(size)[ (0): value, (1): value ]
	/// </summary>
	/// <param name="sb">string buffer
	/// </param>
	/// <param name="name">name of the array
	/// </param>
	/// <param name="argument">array of strings
	/// </param>
	private void  appendArray(java.lang.StringBuffer sb, System.String separator, System.String name, System.String[] argument)
	{
		// For separator ", ", name "codes" and {"X","Y"} this appends ", codes(2)[(0):X, (1):Y]";
		// null appends ", codes():null" and an empty array ", codes(0)[]".
		if (argument == null)
			 sb.append(separator).append(name).append("():null");
		else
		{
			int length = argument.Length;
			sb.append(separator).append(name).append("(").append(length).append(")[");
			// Starts empty so that only elements after the first are preceded by ", ".
			System.String seperator1 = "";
			for (int i = 0; i < length; i++)
			{
				sb.append(seperator1).append("(").append(i).append("):").append(argument[i]);
				seperator1 = ", ";
			}
			sb.append("]");
		}
	}

	public virtual System.String getId()
	{
		return id;
	}

	public virtual void setId(System.String new_id)
	{
		this.id = new_id;
	}

	public virtual System.String getHazardClass()
	{
		return hazardClass;
	}

	public virtual void setHazardClass(System.String new_hazardClass)
	{
		this.hazardClass = new_hazardClass;
	}

	public virtual int getContainerNbr()
	{
		return containerNbr;
	}

	public virtual void setContainerNbr(int new_containerNbr)
	{
		this.containerNbr = new_containerNbr;
	}

	public virtual int getCommodityNbr()
	{
		return commodityNbr;
	}

	public virtual void setCommodityNbr(int new_commodityNbr)
	{
		this.commodityNbr = new_commodityNbr;
	}

	public virtual bool getExplosiveFlg()
	{
		return explosiveFlg;
	}

	public virtual void setExplosiveFlg(bool new_explosiveFlg)
	{
		this.explosiveFlg = new_explosiveFlg;
	}
}
}
