/*
 * A sealed checked exception with a message and an optional cause, plus public bundleName, path
 * and code fields that no constructor sets.
 */
using System;
using com.ms.vjsharp.lang;
using java.lang;
using Exception = java.lang.Exception;

namespace com.priravik.nxgen.errh.v2.service
{
	public sealed class Errh_Exception : java.lang.Exception
	{
		private const long serialVersionUID = 1;
		public String  bundleName;
		public String  path;
		public String  code;
		public Errh_Exception()
        {

        }
		public Errh_Exception(String  message):base(message)
		{
      
		}
		/// <summary>
		/// Only a cause: the message is the empty string, not the cause's text.
		/// </summary>
		public Errh_Exception(java.lang.Throwable cause):base("", cause)
		{
      
		}
		public Errh_Exception(String  message,java.lang.Throwable cause):base( message, cause)
		{

		}
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(0x408005)]
        public override object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
	}
}
