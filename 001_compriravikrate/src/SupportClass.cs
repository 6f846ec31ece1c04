/// <summary>
/// Support call of the converted Java code: an object's text as Java's Object.toString gives it.
/// </summary>
public class SupportClass
{
	public static string CastToString(object obj)
	{
		if (obj == null)
			return null;
		string s = obj as string;
		return s != null ? s : com.ms.vjsharp.lang.ObjectImpl.jloToString(obj);
	}
}
