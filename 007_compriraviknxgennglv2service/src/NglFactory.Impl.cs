/*
 * Wraps the Java reflection calls used to build and configure a logger. Any java.lang.Exception
 * they raise reaches the caller as an NglException that keeps the original as its cause.
 */
using com.priravik.nxgen.ngl.v2.ientities;

namespace com.priravik.nxgen.ngl.v2.service
{
	public sealed partial class NglFactory
	{
		private static object createLoggerImpl(java.lang.reflect.Constructor constructor, object[] args)
		{
			try
			{
				// newInstance calls the constructor with args, so the count and types of args must
				// match its parameters.
				return constructor.newInstance(args);
			}
			catch (java.lang.Exception e)
			{
				// Instantiation, access and constructor failures all surface as NglException.
				throw new NglException("Cannot construct the logger", e);
			}
		}

		private static object invokeMethod(java.lang.reflect.Method method, object target, object[] args)
		{
			try
			{
				return method.invoke(target, args);
			}
			catch (java.lang.Exception e)
			{
				// The message names the method that failed so the cause can be traced without
				// unwrapping.
				throw new NglException("Cannot invoke method '" + method.getName() + "' of the logger", e);
			}
		}
	}
}
