/*
 * An exception whose error code and description sit in two public, mutable fields; its text form
 * and its equality are both built from those two strings alone. The two-argument constructor runs
 * the empty one before setting the fields.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.nxgen.dghz.v5.utils
{

	public sealed class DghzException : java.lang.Exception
	{
		public string errorCd;
		public string errorDesc;
	
		public DghzException() : base()
		{
		}
		public DghzException(string errorCd, string errorDesc) : this()
		{
			this.errorCd = errorCd;
			this.errorDesc = errorDesc;
		}
		public override string ToString()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer("exception com.priravik.nxgen.dghz.v5.service.DghzException {");
			sb.append("java.lang.String errorCd=");
			// A null field is appended without quotes, while a value is wrapped in double quotes;
			// each field, the last one included, ends with a comma and a line break.
			sb.append(errorCd == null ? (string) null : "\"" + errorCd + "\"");
			sb.append(",\n");
			sb.append("java.lang.String errorDesc=");
			sb.append(errorDesc == null ? (string) null : "\"" + errorDesc + "\"");
			sb.append(",\n");
			sb.append("}");
			return sb.ToString();
		}
		public override bool Equals(object o)
		{
			if (this == o)
				return true;
			else if (o == null)
				return false;
            else if ((o is DghzException))
			{
				DghzException obj = (DghzException) o;
				bool ret_ = true;
				// Two null codes match and a null against a value does not; the description is
				// compared only once the codes agree.
				ret_ = (errorCd == obj.errorCd || (errorCd != null && obj.errorCd != null && StringImpl.equals(errorCd, obj.errorCd)));
				if (!ret_)
					return false;
				ret_ = (errorDesc == obj.errorDesc || (errorDesc != null && obj.errorDesc != null && StringImpl.equals(errorDesc, obj.errorDesc)));
				return ret_;
			}
			else
				return false;
		}
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
