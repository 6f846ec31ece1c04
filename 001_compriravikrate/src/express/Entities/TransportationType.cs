/*
 * Typesafe enumeration with exactly two instances, JET and LAND; the private constructor blocks
 * others, and ToString returns the name.
 */
using System;
namespace com.priravik.rate.express.Entities
{	
	public class TransportationType
	{
		private readonly System.String name;
		
		public static readonly TransportationType JET = new TransportationType("JET");
		public static readonly TransportationType LAND = new TransportationType("LAND");
		
		private TransportationType(System.String name)
		{
			this.name = (System.String) name;
		}
		
		public override System.String ToString()
		{
			return name;
		}
	}
}
