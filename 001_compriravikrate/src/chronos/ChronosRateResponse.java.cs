/*
 * Empty serializable type that carries only a fixed serialization version number.
 */
using System;

namespace com.priravik.rate.chronos
{
	
	//--------------------------------------------------------------
	public class ChronosRateResponse:java.io.Serializable
	{
		public const long serialVersionUID = 314159265358979323L;
	}
}
