/*
 * Exception type for malformed data, derived from java.lang.Exception so it can be thrown and
 * caught like the other Java-style checked exceptions, with or without a message.
 */
using System;
using System.Runtime.CompilerServices;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.dao{
	
	using Exception = java.lang.Exception;
	
	public class DataMalformedException:Exception
	{
		
		private const long serialVersionUID = 1L;
		
		public DataMalformedException():base()
		{
		}
		
		public DataMalformedException(System.String message):base(message)
		{
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

	}
}
