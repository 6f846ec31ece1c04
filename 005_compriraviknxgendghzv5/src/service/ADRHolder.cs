/*
 * Holds one row of ADR lookup data as strings: UN id, proper shipping name, packing group, hazard
 * class and sub class, further regulatory columns and a data version. ADRCollection.addADR files
 * each row under its UN id and under its trimmed proper shipping name, and
 * ADRHandler.getADRMatches filters lists of these rows by shipping name, packing group and
 * combined hazard classes. The constructor checks the two key fields before storing anything; the
 * accessors are plain gets and sets with no checks, and changing a key after addADR does not move
 * the row to a new map key.
 */
namespace com.priravik.nxgen.dghz.v5.service 
{
using System;
using DataTypeUtils = com.priravik.nxgen.dghz.v5.utils.DataTypeUtils;
using ObjectImpl = com.ms.vjsharp.lang.ObjectImpl;

/// <summary>
/// This class is the ADR Holder class that houses the cached
/// data for the ADR lookup process.
/// </summary>
public class ADRHolder : java.io.Serializable
{
	/// <summary>
	/// Default ADR Holder Constructor.
	/// </summary>
	public ADRHolder(System.String unId,System.String properShippingName,System.String packingGroup,System.String hazClass,System.String subHazClass,System.String technicalNameReq,System.String limitedQuantities,System.String expectedQuantities,System.String subjectedToAdr,System.String permittedFXFullyRegulated,System.String transportCategory,System.String tunnelCode,System.String dataVersion)
	{
		// These empty defaults are all overwritten below from the arguments, so a null argument
		// other than the two checked keys ends up stored as null.
		this.unId = "";
		this.properShippingName = "";
		this.packingGroup = "";
		this.hazClass = "";
		this.subHazClass = "";
		this.technicalNameReq = "";
		this.limitedQuantities = "";
		this.expectedQuantities = "";
		this.subjectedToAdr = "";
		this.permittedFXFullyRegulated = "";
		this.transportCategory = "";
		this.tunnelCode = "";
		this.dataVersion = "";
		// Both keys are checked before any argument is stored, because ADRCollection uses them as
		// its two map keys.
		DataTypeUtils.ensureNotBlank("unId", unId);
		DataTypeUtils.ensureNotBlank("properShippingName", properShippingName);
		this.unId=unId;
		this.properShippingName=properShippingName;
		this.packingGroup=packingGroup;
		this.hazClass=hazClass;
		this.subHazClass=subHazClass;
		this.technicalNameReq=technicalNameReq;
		this.limitedQuantities=limitedQuantities;
		this.expectedQuantities=expectedQuantities;
		this.subjectedToAdr=subjectedToAdr;
		this.permittedFXFullyRegulated=permittedFXFullyRegulated;
		this.transportCategory=transportCategory;
		this.tunnelCode=tunnelCode;
		this.dataVersion=dataVersion;
	}
	private const long serialVersionUID = 1L;

	/// <summary>
	/// Key of ADRCollection's UN id map, stored and looked up exactly as given, without trimming.
	/// </summary>
	private System.String unId;
	/// <summary>
	/// Trimmed to form ADRCollection's second key; ADRHandler compares it with a requested name
	/// after upper-casing both and removing each string listed in DghzConstants.adrPrpShpNmPattern.
	/// </summary>
	private System.String properShippingName;
	/// <summary>
	/// Compared ignoring case with the trimmed requested packing group; this stored value is not
	/// trimmed first, so a stored "II " would not match a requested "II".
	/// </summary>
	private System.String packingGroup;
	/// <summary>
	/// Trimmed and joined with the trimmed sub class, then stripped of spaces: hazClass "3 " and
	/// subHazClass " 8" give "38", which matches a requested "3 8" regardless of case.
	/// </summary>
	private System.String hazClass;
	private System.String subHazClass;
	private System.String technicalNameReq;
	private System.String limitedQuantities;
	private System.String expectedQuantities;
	private System.String subjectedToAdr;
	private System.String permittedFXFullyRegulated;
	private System.String transportCategory;
	private System.String tunnelCode;
	private System.String dataVersion;

	/// <summary>
	/// Accessor:    Get UnId
	/// </summary>
	public virtual System.String getUnId()
	{
		return unId;
	}

	/// <summary>
	/// The row stays under its old UN id key in any ADRCollection it was already added to.
	/// </summary>
	public virtual void setUnId(System.String unId)
	{
		this.unId = unId;
	}

	/// <summary>
	/// Accessor:    Get Proper Shipping Name
	/// </summary>
	public virtual System.String getProperShippingName()
	{
		return properShippingName;
	}

	/// <summary>
	/// An ADRCollection that already holds this row keeps it under the old trimmed name.
	/// </summary>
	public virtual void setProperShippingName(System.String properShippingName)
	{
		this.properShippingName = properShippingName;
	}

	/// <summary>
	/// Accessor:    Get Packing group
	/// </summary>
	public virtual System.String getPackingGroup()
	{
		return packingGroup;
	}

	/// <summary>
	/// Sets the value returned by getPackingGroup.
	/// </summary>
	public virtual void setPackagingGroup(System.String packingGroup)
	{
		this.packingGroup = packingGroup;
	}

	/// <summary>
	/// Accessor:    Get Hazard Class
	/// </summary>
	public virtual System.String getHazClass()
	{
		return hazClass;
	}

	public virtual void setHazClass(System.String hazClass)
	{
		this.hazClass = hazClass;
	}

	/// <summary>
	/// Accessor:    Get Hazard Sub Class
	/// </summary>
	public virtual System.String getSubHazClass()
	{
		return subHazClass;
	}

	public virtual void setSubHazClass(System.String subHazClass)
	{
		this.subHazClass = subHazClass;
	}

	/// <summary>
	/// Accessor:    Get Technical Name Requirement
	/// </summary>
	public virtual System.String getTechnicalNameReq()
	{
		return technicalNameReq;
	}

	public virtual void setTechnicalNameReq(System.String technicalNameReq)
	{
		this.technicalNameReq = technicalNameReq;
	}

	/// <summary>
	/// Accessor:    Get Limited Quantities Information
	/// </summary>
	public virtual System.String getLimitedQuantities()
	{
		return limitedQuantities;
	}

	public virtual void setLimitedQuantities(System.String limitedQuantities)
	{
		this.limitedQuantities = limitedQuantities;
	}

	/// <summary>
	/// Accessor:    Get Expected Quantities
	/// </summary>
	public virtual System.String getExpectedQuantities()
	{
		return expectedQuantities;
	}

	public virtual void setExpectedQuantities(System.String expectedQuantities)
	{
		this.expectedQuantities = expectedQuantities;
	}

	/// <summary>
	/// Accessor:    Get ADR Subjected Info
	/// </summary>
	public virtual System.String getSubjectedToAdr()
	{
		return subjectedToAdr;
	}

	public virtual void setSubjectedToAdr(System.String subjectedToAdr)
	{
		this.subjectedToAdr = subjectedToAdr;
	}

	/// <summary>
	/// Accessor:    Permitted under FX Full Regulation
	/// </summary>
	public virtual System.String getPermittedFXFullyRegulated()
	{
		return permittedFXFullyRegulated;
	}

	public virtual void setPermittedFXFullyRegulated(System.String permittedFXFullyRegulated)
	{
		this.permittedFXFullyRegulated = permittedFXFullyRegulated;
	}

	/// <summary>
	/// Accessor:    Transport Category
	/// </summary>
	public virtual System.String getTransportCategory()
	{
		return transportCategory;
	}

	public virtual void setTransportCategory(System.String transportCategory)
	{
		this.transportCategory = transportCategory;
	}

	/// <summary>
	/// Accessor:    Get Tunnel Code
	/// </summary>
	public virtual System.String getTunnelCode()
	{
		return tunnelCode;
	}

	public virtual void setTunnelCode(System.String tunnelCode)
	{
		this.tunnelCode = tunnelCode;
	}

	/// <summary>
	/// Accessor:    Get Data Version
	/// </summary>
	public virtual System.String getDataVersion()
	{
		return dataVersion;
	}

	public virtual void setDataVersion(System.String dataVersion)
	{
		this.dataVersion = dataVersion;
	}

	/// <summary>
	/// Return the String format of the Object.
	/// </summary>
	/// <returns>
	/// The String Format of the Object.
	/// </returns>
	public override System.String ToString()
	{
		// The text starts with the runtime class's full name and then prints each field on its own
		// line, three spaces in, ending with a comma; unId "X1" appears as "   unId=X1,".
		java.lang.StringBuffer rValue = new java.lang.StringBuffer(ObjectImpl.getClass(this).getName());
		System.String fieldPrefix = "   ";
		rValue.append("{\n");
		rValue.append(fieldPrefix).append("unId=").append(getUnId()).append(",\n");
		rValue.append(fieldPrefix).append("properShippingName=").append(getProperShippingName()).append(",\n");
		// The packing group is printed under the label packagingGroup, so text searches on this
		// output need that spelling.
		rValue.append(fieldPrefix).append("packagingGroup=").append(getPackingGroup()).append(",\n");
		rValue.append(fieldPrefix).append("hazClass=").append(getHazClass()).append(",\n");
		rValue.append(fieldPrefix).append("subHazClass=").append(getSubHazClass()).append(",\n");
		rValue.append(fieldPrefix).append("technicalNameReq=").append(getTechnicalNameReq()).append(",\n");
		rValue.append(fieldPrefix).append("limitedQuantities=").append(getLimitedQuantities()).append(",\n");
		rValue.append(fieldPrefix).append("expectedQuantities=").append(getExpectedQuantities()).append(",\n");
		rValue.append(fieldPrefix).append("subjectedToAdr=").append(getSubjectedToAdr()).append(",\n");
		rValue.append(fieldPrefix).append("permittedFXFullyRegulated=").append(getPermittedFXFullyRegulated()).append(",\n");
		rValue.append(fieldPrefix).append("transportCategory=").append(getTransportCategory()).append(",\n");
		rValue.append(fieldPrefix).append("tunnelCode=").append(getTunnelCode()).append(",\n");
		// The last field also ends with a comma before the closing brace.
		rValue.append(fieldPrefix).append("dataVersion=").append(getDataVersion()).append(",\n");
		rValue.append("}");
		return rValue.ToString();
	}
}
}
