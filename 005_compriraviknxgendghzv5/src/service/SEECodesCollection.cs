/*
 * Keeps SEE codes and their label formats in two HashMaps, one from code to label and one from
 * label back to code, so lookups work in either direction. SEECodesHandler fills one instance per
 * load and answers its conversions from it.
 */
using System;
using java.io;
using java.lang;
using java.util;

namespace com.priravik.nxgen.dghz.v5.service
{
public class SEECodesCollection : java.io.Serializable
{

	  private const long serialVersionUID = 1L;

	  private java.util.Map seeCodesMap;
	  private java.util.Map seeCodesKeyMap;

	  public virtual void addSEECodes(SEECodesHolder seeCodesDataLine)
	  {
		// Only the first holder for a given code is stored, and a later one with the same code
		// changes neither map. Two different codes that share one label both get in, so the
		// reverse map ends up pointing at the later code.
		if (getSEECodes(seeCodesDataLine.getSeeCd()) == null)
		{
		  seeCodesMap.put(seeCodesDataLine.getSeeCd(), seeCodesDataLine.getLabelSeeCdFormat());
		  seeCodesKeyMap.put(seeCodesDataLine.getLabelSeeCdFormat(), seeCodesDataLine.getSeeCd());
		}
	  }

	  public virtual System.String getSEECodes(System.String seeCd)
	  {
		  return ((System.String) (seeCodesMap.get(seeCd)));
	  }

	  public virtual System.String getSEECodesKey(System.String pkgInst)
	  {
		System.String seeCd = null;
		seeCd = ((System.String) (seeCodesKeyMap.get(pkgInst)));
		return seeCd;
	  }
	  public override System.String ToString()
	  {
		return seeCodesMap.ToString();
	  } //End of ToString method
	  public virtual void clear()
	  {
		if (seeCodesMap != null)
		{
			seeCodesMap.clear();
		}
		if (seeCodesKeyMap != null)
		{
			seeCodesKeyMap.clear();
		}
	  } //End of clear method
	  public SEECodesCollection()
	  {
		  seeCodesMap = new java.util.HashMap();
		  seeCodesKeyMap = new java.util.HashMap();
	  }
}
}
