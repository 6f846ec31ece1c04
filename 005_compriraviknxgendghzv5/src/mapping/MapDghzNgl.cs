/*
 * Copies notifications, notification parameters and version ids between the dghz entity types and
 * the ngl entity types, in both directions, through overloaded static toNgl and fromNgl methods.
 * Each single-object overload creates a new target instance and sets its fields one by one from
 * the source getters. A notification hands its parameter array to the array overload, which calls
 * the single-parameter overload for each element, so the whole notification tree is rebuilt as new
 * target objects. No state is kept between calls, and null at any level maps to null.
 */
namespace com.priravik.nxgen.dghz.v5.mapping 
{
using System;

using DghzEntities = com.priravik.nxgen.dghz.v5.ientities;
using NglEntities = com.priravik.nxgen.ngl.v2.ientities;

/// <summary> This class an auto-generated mapping class.
/// It contains methods to map between:
/// - NglEntities(v2.1) 
/// - DghzEntities(v5.0)
/// 
/// </summary>
public class MapDghzNgl
{
    /// <summary>
    /// Compile-time label naming the two services whose entities this class pairs.
    /// </summary>
    public const System.String _GENERATION_ = "Dangerous Goods / Haz Mat (dghz 5.1) : NxGen Logging (ngl 2.2)";

    /// <summary>
    /// Convert from com.priravik.nxgen.dghz.v5.ientities.Notification to com.priravik.nxgen.ngl.v2.ientities.Notification
    /// </summary>
	public static NglEntities.Notification toNgl(DghzEntities.Notification argument)
	{	
		// A null notification maps to null rather than to an empty target, so optional values can
		// be passed straight through.
		if (argument == null) return null;
		
			NglEntities.Notification mTarget = new NglEntities.Notification();			
			// Severity, source, code, message and localized message go across unchanged, so both
			// Notification types must declare matching types for these five properties for this to
			// compile.
			mTarget.setSeverity(argument.getSeverity());
			mTarget.setSource(argument.getSource());
			mTarget.setCode(argument.getCode());
			mTarget.setMessage(argument.getMessage());
			mTarget.setLocalizedMessage(argument.getLocalizedMessage());
			// The parameter list is rebuilt through the matching overload in this class rather
			// than shared, and a null list stays null.
			mTarget.setMessageParameters(toNgl(argument.getMessageParameters()));
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.ngl.v2.ientities.Notification to com.priravik.nxgen.dghz.v5.ientities.Notification
    /// </summary>
	public static DghzEntities.Notification fromNgl(NglEntities.Notification argument)
	{
		// Same copy as toNgl in the other direction; null in gives null out.
		if (argument == null) return null;
		
			DghzEntities.Notification mTarget = new DghzEntities.Notification();			
			mTarget.setSeverity(argument.getSeverity());
			mTarget.setSource(argument.getSource());
			mTarget.setCode(argument.getCode());
			mTarget.setMessage(argument.getMessage());
			mTarget.setLocalizedMessage(argument.getLocalizedMessage());
			// Gives the dghz notification its own parameter objects converted through fromNgl.
			mTarget.setMessageParameters(fromNgl(argument.getMessageParameters()));
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.dghz.v5.ientities.NotificationParameter to com.priravik.nxgen.ngl.v2.ientities.NotificationParameter
    /// </summary>
	public static NglEntities.NotificationParameter toNgl(DghzEntities.NotificationParameter argument)
	{	
		// Also called once per element by the parameter array overload, so a null element becomes
		// a null slot instead of an exception.
		if (argument == null) return null;
		
			NglEntities.NotificationParameter mTarget = new NglEntities.NotificationParameter();			
			// Only id and value are carried, both passed through unchanged.
			mTarget.setId(argument.getId());
			mTarget.setValue(argument.getValue());
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.ngl.v2.ientities.NotificationParameter to com.priravik.nxgen.dghz.v5.ientities.NotificationParameter
    /// </summary>
	public static DghzEntities.NotificationParameter fromNgl(NglEntities.NotificationParameter argument)
	{
		if (argument == null) return null;
		
			DghzEntities.NotificationParameter mTarget = new DghzEntities.NotificationParameter();			
			mTarget.setId(argument.getId());
			mTarget.setValue(argument.getValue());
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.dghz.v5.ientities.VersionId to com.priravik.nxgen.ngl.v2.ientities.VersionId
    /// </summary>
	public static NglEntities.VersionId toNgl(DghzEntities.VersionId argument)
	{	
		// Each of the four parts keeps its value, so serviceId "S", major 2, intermediate 0, minor
		// 7 on the dghz side reads as the same four values on the ngl side.
		if (argument == null) return null;
		
			NglEntities.VersionId mTarget = new NglEntities.VersionId();			
			mTarget.setServiceId(argument.getServiceId());
			mTarget.setMajor(argument.getMajor());
			mTarget.setIntermediate(argument.getIntermediate());
			mTarget.setMinor(argument.getMinor());
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.ngl.v2.ientities.VersionId to com.priravik.nxgen.dghz.v5.ientities.VersionId
    /// </summary>
	public static DghzEntities.VersionId fromNgl(NglEntities.VersionId argument)
	{
		// Reverse of the copy above, with the same four parts.
		if (argument == null) return null;
		
			DghzEntities.VersionId mTarget = new DghzEntities.VersionId();			
			mTarget.setServiceId(argument.getServiceId());
			mTarget.setMajor(argument.getMajor());
			mTarget.setIntermediate(argument.getIntermediate());
			mTarget.setMinor(argument.getMinor());
			
			return mTarget;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.dghz.v5.ientities.Notification[] to com.priravik.nxgen.ngl.v2.ientities.Notification[]
    /// </summary>
	public static NglEntities.Notification[] toNgl(DghzEntities.Notification[] argument)
	{	
		// The result always has the input's length: three notifications with a null at index 1
		// give a new three-slot array whose index 1 is null, and an empty input gives an empty
		// array.
		if (argument == null) return null;
		
		int length = argument.Length;
		NglEntities.Notification[] rValue = new NglEntities.Notification[length];
		// Each element goes through the single-notification overload, which also rebuilds that
		// notification's parameters.
		for (int i = 0; i < length; i++) rValue[i] = toNgl(argument[i]);  
		return rValue;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.ngl.v2.ientities.Notification[] to com.priravik.nxgen.dghz.v5.ientities.Notification[]
    /// </summary>
	public static DghzEntities.Notification[] fromNgl(NglEntities.Notification[] argument)
	{
		// Same length-preserving, null-preserving rules as the toNgl array overload.
		if (argument == null) return null;
		
		int length = argument.Length;
		DghzEntities.Notification[] rValue = new DghzEntities.Notification[length];
		for (int i = 0; i < length; i++) rValue[i] = fromNgl(argument[i]);  
		return rValue;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[] to com.priravik.nxgen.ngl.v2.ientities.NotificationParameter[]
    /// </summary>
	public static NglEntities.NotificationParameter[] toNgl(DghzEntities.NotificationParameter[] argument)
	{	
		// Used by toNgl for a notification's parameters; null stays null and element order is
		// kept.
		if (argument == null) return null;
		
		int length = argument.Length;
		NglEntities.NotificationParameter[] rValue = new NglEntities.NotificationParameter[length];
		for (int i = 0; i < length; i++) rValue[i] = toNgl(argument[i]);  
		return rValue;
	}

    /// <summary>
    /// Convert from com.priravik.nxgen.ngl.v2.ientities.NotificationParameter[] to com.priravik.nxgen.dghz.v5.ientities.NotificationParameter[]
    /// </summary>
	public static DghzEntities.NotificationParameter[] fromNgl(NglEntities.NotificationParameter[] argument)
	{
		// Used by fromNgl for a notification's parameters; slot i of the result is the converted
		// slot i of the input.
		if (argument == null) return null;
		
		int length = argument.Length;
		DghzEntities.NotificationParameter[] rValue = new DghzEntities.NotificationParameter[length];
		for (int i = 0; i < length; i++) rValue[i] = fromNgl(argument[i]);  
		return rValue;
	}
}

}
