/*
 * Holds one SEE code and its label format, fixed at construction, for
 * SEECodesCollection.addSEECodes, which keys its two maps on these two values. The fields start as
 * empty strings, but the constructor overwrites both, with null if null is passed.
 */
using System;

using java.io;
using java.lang;
using java.util;

using System.Text;

namespace com.priravik.nxgen.dghz.v5.service
{
public class SEECodesHolder : java.io.Serializable
{

	  private const long serialVersionUID = 1L;

	  private System.String seeCd = "";
	  private System.String labelSeeCdFormat = "";

	  public SEECodesHolder(System.String seeCd, System.String labelSeeCdFormat)
	  {
		this.seeCd = seeCd;
		this.labelSeeCdFormat = labelSeeCdFormat;
	  }

	  public virtual System.String getSeeCd()
	  {
		return seeCd;
	  }

	  public virtual System.String getLabelSeeCdFormat()
	  {
		return labelSeeCdFormat;
	  }

	  /*
	   * Stringifies field values 
	   */
	  public override System.String ToString()
	  {
        // Builds the runtime class name, then "{", one line per field indented by four spaces, and
        // a closing "}".
        System.Text.StringBuilder builder = new System.Text.StringBuilder(com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName());
		System.String delimeter = "    ";
		builder.Append("{\n");
		builder.Append(delimeter).Append("seeCd=").Append(getSeeCd()).Append("\n");
		builder.Append(delimeter).Append("labelSeeCdFormat=").Append(getLabelSeeCdFormat()).Append("\n");
		builder.Append("}");
        return builder.ToString();
	  }

} // end of SEECodesHolder class
}
