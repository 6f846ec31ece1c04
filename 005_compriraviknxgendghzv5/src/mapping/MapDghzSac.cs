/*
 * Copies notifications, notification parameters and version ids between the dghz entity types and
 * the sac entity types, both ways, through overloaded static toSac and fromSac methods. The
 * single-object overloads build a fresh target and copy each property from the source getters. A
 * notification's parameters are passed to the array overload, which calls the single-parameter
 * overload once per slot, so converting one notification converts its parameters as well. Nothing
 * is cached or shared between calls, and null input at any level returns null.
 */
namespace com.priravik.nxgen.dghz.v5.mapping 
{
using System;

using DghzEntities = com.priravik.nxgen.dghz.v5.ientities;
using SacEntities = com.priravik.nxgen.sac.v2.ientities;

/// <summary> This class an auto-generated mapping class.
/// It contains methods to map between:
/// - SacEntities(v2.1) 
/// - DghzEntities(v5.0)
/// 
/// </summary>
public class MapDghzSac
{
    /// <summary>
    /// Compile-time label naming the pair of services these mappings connect.
    /// </summary>
    public const System.String _GENERATION_ = "Dangerous Goods / Haz Mat (dghz 5.1) : Service Access Control (sac 2.2)";

    /// <summary>
    /// Convert from com.priravik.nxgen.dghz.v5.ientities.Notification to com.priravik.nxgen.sac.v2.ientities.Notification
    /// </summary>
	public static SacEntities.Notification toSac(DghzEntities.Notification argument)
	{	
		// Null in gives null out, so an absent notification stays absent on the sac side.
		if (argument == null) return null;
		
			SacEntities.Notification mTarget = new SacEntities.Notification();			
			// These five values are handed over without conversion, so the dghz and sac
			// Notification types need matching property types here.
			mTarget.setSeverity(argument.getSeverity());
			mTarget.setSource(argument.getSource());
			mTarget.setCode(argument.getCode());
			mTarget.setMessage(argument.getMessage());
			mTarget.setLocalizedMessage(argument.getLocalizedMessage());
			// Parameters become new sac objects via the toSac overloads below; a null parameter
			// list is kept as null.
			mTarget.setMessageParameters(toSac(argument.getMessageParameters()));
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.sac.v2.ientities.Notification to com.priravik.nxgen.dghz.v5.ientities.Notification
    /// </summary>
	public static DghzEntities.Notification fromSac(SacEntities.Notification argument)
	{
		// Reverse of toSac; a null sac notification yields null.
		if (argument == null) return null;
		
			DghzEntities.Notification mTarget = new DghzEntities.Notification();			
			mTarget.setSeverity(argument.getSeverity());
			mTarget.setSource(argument.getSource());
			mTarget.setCode(argument.getCode());
			mTarget.setMessage(argument.getMessage());
			mTarget.setLocalizedMessage(argument.getLocalizedMessage());
			// Rebuilds the parameters as dghz objects through fromSac, so no sac parameter object
			// ends up inside the result.
			mTarget.setMessageParameters(fromSac(argument.getMessageParameters()));
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.dghz.v5.ientities.NotificationParameter to com.priravik.nxgen.sac.v2.ientities.NotificationParameter
    /// </summary>
	public static SacEntities.NotificationParameter toSac(DghzEntities.NotificationParameter argument)
	{	
		// Reached once per slot from the parameter array overload, which is why a null slot maps
		// to null rather than failing.
		if (argument == null) return null;
		
			SacEntities.NotificationParameter mTarget = new SacEntities.NotificationParameter();			
			// Id and value are the only two properties transferred.
			mTarget.setId(argument.getId());
			mTarget.setValue(argument.getValue());
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.sac.v2.ientities.NotificationParameter to com.priravik.nxgen.dghz.v5.ientities.NotificationParameter
    /// </summary>
	public static DghzEntities.NotificationParameter fromSac(SacEntities.NotificationParameter argument)
	{
		if (argument == null) return null;
		
			DghzEntities.NotificationParameter mTarget = new DghzEntities.NotificationParameter();			
			mTarget.setId(argument.getId());
			mTarget.setValue(argument.getValue());
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.dghz.v5.ientities.VersionId to com.priravik.nxgen.sac.v2.ientities.VersionId
    /// </summary>
	public static SacEntities.VersionId toSac(DghzEntities.VersionId argument)
	{	
		// ServiceId, major, intermediate and minor are copied as they are; a dghz id with major 3,
		// intermediate 1, minor 4 becomes a sac id with the same three numbers and the same
		// service id.
		if (argument == null) return null;
		
			SacEntities.VersionId mTarget = new SacEntities.VersionId();			
			mTarget.setServiceId(argument.getServiceId());
			mTarget.setMajor(argument.getMajor());
			mTarget.setIntermediate(argument.getIntermediate());
			mTarget.setMinor(argument.getMinor());
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.sac.v2.ientities.VersionId to com.priravik.nxgen.dghz.v5.ientities.VersionId
    /// </summary>
	public static DghzEntities.VersionId fromSac(SacEntities.VersionId argument)
	{
		// Inverse of the copy above, field for field.
		if (argument == null) return null;
		
			DghzEntities.VersionId mTarget = new DghzEntities.VersionId();			
			mTarget.setServiceId(argument.getServiceId());
			mTarget.setMajor(argument.getMajor());
			mTarget.setIntermediate(argument.getIntermediate());
			mTarget.setMinor(argument.getMinor());
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.dghz.v5.ientities.Notification[] to com.priravik.nxgen.sac.v2.ientities.Notification[]
    /// </summary>
	public static SacEntities.Notification[] toSac(DghzEntities.Notification[] argument)
	{	
		// Output length equals input length: a two-element input whose second slot is null gives a
		// new two-slot array with null at index 1; an empty input gives an empty array.
		if (argument == null) return null;
		
		int length = argument.Length;
		SacEntities.Notification[] rValue = new SacEntities.Notification[length];
		// Each slot goes through the single-notification toSac, which in turn converts that
		// notification's parameters.
		for (int i = 0; i < length; i++) rValue[i] = toSac(argument[i]);  
		return rValue;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.sac.v2.ientities.Notification[] to com.priravik.nxgen.dghz.v5.ientities.Notification[]
    /// </summary>
	public static DghzEntities.Notification[] fromSac(SacEntities.Notification[] argument)
	{
		// Keeps null as null and preserves order and length, like toSac for arrays.
		if (argument == null) return null;
		
		int length = argument.Length;
		DghzEntities.Notification[] rValue = new DghzEntities.Notification[length];
		for (int i = 0; i < length; i++) rValue[i] = fromSac(argument[i]);  
		return rValue;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] to com.priravik.nxgen.sac.v2.ientities.NotificationParameter[]
    /// </summary>
	public static SacEntities.NotificationParameter[] toSac(DghzEntities.NotificationParameter[] argument)
	{	
		// Called by toSac for a notification's parameters; index i of the output holds the
		// converted index i of the input.
		if (argument == null) return null;
		
		int length = argument.Length;
		SacEntities.NotificationParameter[] rValue = new SacEntities.NotificationParameter[length];
		for (int i = 0; i < length; i++) rValue[i] = toSac(argument[i]);  
		return rValue;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.sac.v2.ientities.NotificationParameter[] to com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[]
    /// </summary>
	public static DghzEntities.NotificationParameter[] fromSac(SacEntities.NotificationParameter[] argument)
	{
		// Called by fromSac for a notification's parameters, with the same null and length rules.
		if (argument == null) return null;
		
		int length = argument.Length;
		DghzEntities.NotificationParameter[] rValue = new DghzEntities.NotificationParameter[length];
		for (int i = 0; i < length; i++) rValue[i] = fromSac(argument[i]);  
		return rValue;
	}
}
}
