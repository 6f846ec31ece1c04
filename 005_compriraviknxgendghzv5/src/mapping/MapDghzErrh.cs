/*
 * Translates error-handling entities between two type sets that share class names but live in
 * different namespaces, one under dghz.v5 and one under errh.v2. Each type has a toErrh overload
 * going one way and a fromErrh overload coming back, and C# picks the overload from the argument's
 * static type. Mapping a Notification reaches its parameters through the array overload, which
 * then calls the single-element overload once per slot. Every method is static and keeps no state,
 * so calls need no particular order.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.lang.reflect;
namespace com.priravik.nxgen.dghz.v5.mapping
{
	public class MapDghzErrh
	{
		/// <summary>
		/// Because this is a const, the text is compiled into any caller that reads it, so a change
		/// here reaches those callers only after they are rebuilt.
		/// </summary>
		public const  string _GENERATION_ = "Dangerous Goods / Haz Mat (dghz 5.1) : Error Handling (errh 2.2)";
		
		/// <summary>
		/// Null input returns null, so callers can pass optional nested parts straight in without
		/// checking. Otherwise a fresh errh object is built and both codes are copied field by
		/// field.
		/// </summary>
		public static com.priravik.nxgen.errh.v2.ientities.Localization toErrh(com.priravik.nxgen.dghz.v5.ientities.Localization argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.errh.v2.ientities.Localization values = new com.priravik.nxgen.errh.v2.ientities.Localization();
			values.setLanguageCode(argument.getLanguageCode());
			values.setLocaleCode(argument.getLocaleCode());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.Localization fromErrh(com.priravik.nxgen.errh.v2.ientities.Localization argument)
		{
			// Casting to object forces a plain reference test, so no equality operator the errh
			// type may declare is invoked. The dghz-to-errh overloads use the uncast comparison.
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.Localization values = new com.priravik.nxgen.dghz.v5.ientities.Localization();
			values.setLanguageCode(argument.getLanguageCode());
			values.setLocaleCode(argument.getLocaleCode());
			return values;
		}
		
		public static com.priravik.nxgen.errh.v2.ientities.Notification toErrh(com.priravik.nxgen.dghz.v5.ientities.Notification argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.errh.v2.ientities.Notification values = new com.priravik.nxgen.errh.v2.ientities.Notification();
			// Scalar values go from getter to setter unchanged; only the parameters below go
			// through another mapping call.
			values.setSeverity(argument.getSeverity());
			values.setSource(argument.getSource());
			values.setCode(argument.getCode());
			values.setMessage(argument.getMessage());
			values.setLocalizedMessage(argument.getLocalizedMessage());
			// This resolves to the array overload through the getter's return type, so a parameter
			// array becomes a new errh array of the same length, and a null array stays null.
			values.setMessageParameters(MapDghzErrh.toErrh(argument.getMessageParameters()));
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.Notification fromErrh(com.priravik.nxgen.errh.v2.ientities.Notification argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.Notification values = new com.priravik.nxgen.dghz.v5.ientities.Notification();
			values.setSeverity(argument.getSeverity());
			values.setSource(argument.getSource());
			values.setCode(argument.getCode());
			values.setMessage(argument.getMessage());
			values.setLocalizedMessage(argument.getLocalizedMessage());
			values.setMessageParameters(MapDghzErrh.fromErrh(argument.getMessageParameters()));
			return values;
		}
		
		/// <summary>
		/// This is the leaf of the Notification tree: id and value pass across with no conversion.
		/// </summary>
		public static com.priravik.nxgen.errh.v2.ientities.NotificationParameter toErrh(com.priravik.nxgen.dghz.v5.ientities.NotificationParameter argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.errh.v2.ientities.NotificationParameter values = new com.priravik.nxgen.errh.v2.ientities.NotificationParameter();
			values.setId(argument.getId());
			values.setValue(argument.getValue());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.NotificationParameter fromErrh(com.priravik.nxgen.errh.v2.ientities.NotificationParameter argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.NotificationParameter values = new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter();
			values.setId(argument.getId());
			values.setValue(argument.getValue());
			return values;
		}
		
		/// <summary>
		/// All four parts move across unchanged; a VersionId with major 2, intermediate 3 and minor
		/// 4 comes out as 2, 3 and 4 with the same service id.
		/// </summary>
		public static com.priravik.nxgen.errh.v2.ientities.VersionId toErrh(com.priravik.nxgen.dghz.v5.ientities.VersionId argument)
		{
			if (argument == null)
				return null;
			com.priravik.nxgen.errh.v2.ientities.VersionId values = new com.priravik.nxgen.errh.v2.ientities.VersionId();
			values.setServiceId(argument.getServiceId());
			values.setMajor(argument.getMajor());
			values.setIntermediate(argument.getIntermediate());
			values.setMinor(argument.getMinor());
			return values;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.VersionId fromErrh(com.priravik.nxgen.errh.v2.ientities.VersionId argument)
		{
			if ((object)argument == null)
				return null;
			com.priravik.nxgen.dghz.v5.ientities.VersionId values = new com.priravik.nxgen.dghz.v5.ientities.VersionId();
			values.setServiceId(argument.getServiceId());
			values.setMajor(argument.getMajor());
			values.setIntermediate(argument.getIntermediate());
			values.setMinor(argument.getMinor());
			return values;
		}
		
		/// <summary>
		/// Builds a new array of the same length and maps each slot through the element overload. A
		/// null slot stays null because that overload returns null, so a three-slot input with a
		/// null middle yields three slots with a null middle. An empty input gives an empty array,
		/// not null.
		/// </summary>
		public static com.priravik.nxgen.errh.v2.ientities.Notification[] toErrh(com.priravik.nxgen.dghz.v5.ientities.Notification[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.errh.v2.ientities.Notification[] result = new com.priravik.nxgen.errh.v2.ientities.Notification[size];
			for (int i = 0; i < size; i++)
				result[i] = toErrh(argument[i]);
			return result;
		}
		/// <summary>
		/// This mirrors the method above: slot count and order are kept, so callers can match
		/// entries by index across the two type sets.
		/// </summary>
		public static com.priravik.nxgen.dghz.v5.ientities.Notification[] fromErrh(com.priravik.nxgen.errh.v2.ientities.Notification[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.dghz.v5.ientities.Notification[] result = new com.priravik.nxgen.dghz.v5.ientities.Notification[size];
			for (int i = 0; i < size; i++)
				result[i] = fromErrh(argument[i]);
			return result;
		}
		
		public static com.priravik.nxgen.errh.v2.ientities.NotificationParameter[] toErrh(com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.errh.v2.ientities.NotificationParameter[] result = new com.priravik.nxgen.errh.v2.ientities.NotificationParameter[size];
			for (int i = 0; i < size; i++)
				result[i] = toErrh(argument[i]);
			return result;
		}
		public static com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] fromErrh(com.priravik.nxgen.errh.v2.ientities.NotificationParameter[] argument)
		{
			if (argument == null)
				return null;
			int size = argument.Length;
			com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] result = new com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[size];
			for (int i = 0; i < size; i++)
				result[i] = fromErrh(argument[i]);
			return result;
		}

		/// <summary>
		/// The constructor has no body because every mapping method is static, and an instance
		/// carries no state.
		/// </summary>
		public MapDghzErrh()
		{ // ctor
		} // ctor
		
	// The following methods have been added to match the common method semantics of .NET classes
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			// Hands this instance to the runtime helper first, then base.MemberwiseClone reaches
			// the inherited object method, which this public member hides, and returns a shallow
			// field copy.
			ObjectImpl.clone(this);
            return base.MemberwiseClone();
			
		}
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			// The text comes from the runtime helper rather than from object.ToString.
			return ObjectImpl.jloToString(this);
		}
	}
}
