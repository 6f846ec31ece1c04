using System;
using java.lang;
using java.util;


namespace com.priravik.nxgen.dghz.v5.service
{
/// 
/// <summary> Indicates the severity of a notification.
/// </summary>
public class Severity : java.lang.Comparable
{

	  /// <summary>
	  /// The five severities, ranked SUCCESS lowest to FAILURE highest; severityMap finds one by
	  /// its name.
	  /// </summary>
	  public static readonly Severity SUCCESS;
	  public static readonly Severity NOTE;
	  public static readonly Severity WARNING;
	  public static readonly Severity ERROR;
	  public static readonly Severity FAILURE;

	  private static readonly java.util.Map severityMap;

	  private int severity;
	  private System.String desc;

	  static Severity()
	  {
		SUCCESS = new Severity(0, "SUCCESS");
		NOTE = new Severity(1, "NOTE");
		WARNING = new Severity(2, "WARNING");
		ERROR = new Severity(3, "ERROR");
		FAILURE = new Severity(4, "FAILURE");
		severityMap = new java.util.HashMap();
		Severity[] all = getSeverities();
		for (int i = 0; i < all.Length; i++)
			severityMap.put(all[i].desc, all[i]);
	  }

	  private Severity(int severity, System.String desc)
	  {
		this.severity = severity;
		this.desc = desc;
	  }

	  /// <summary> This method takes an Object as parameter and checks if it is
	  /// actually an instance of this class. Only then it compares the
	  /// severities. If it is not an instance a ClassCastException is
	  /// thrown.
	  /// 
	  /// </summary>
	  /// <seealso cref="java.lang.Comparable.compareTo(java.lang.Object)">
	  /// </seealso>
	  public virtual int compareTo(System.Object inObj)
	  {
		Severity s = (Severity) inObj;
		// Orders by the integer rank. A non-Severity argument throws InvalidCastException here,
		// not a Java ClassCastException.
		return severity - s.severity;
	  }

	  public override System.String ToString()
	  {
		return this.desc;
	  }

	  /// <summary>
	  /// Returns null for a description not in severityMap.
	  /// </summary>
	  public static Severity lookupSeverity(System.String severity)
	  {
		return ((Severity) severityMap.get(severity));
	  }

	  /// <summary>
	  /// Returns a new array on each call, ordered SUCCESS to FAILURE, so callers may change it
	  /// freely.
	  /// </summary>
	  public static Severity[] getSeverities()
	  {
		  int len = 5;
		  Severity[] severities = new Severity[len];

		severities[0] = SUCCESS;
		severities[1] = NOTE;
		severities[2] = WARNING;
		severities[3] = ERROR;
		severities[4] = FAILURE;
		  return severities;
	  }
}
}
