namespace com.priravik.nxgen.errh.v2.service
{

	/// <summary> Nested Class of XMLPropertyResourceBundle. This class defines
	/// the parts of the resource bundle that will be added to the
	/// PropertyResourceBundle. This is the Key and Value properties.
	/// </summary>
	[com.ms.vjsharp.cor.JavaFlags(32)]
	public class XMLEntry
	{
		/// <summary>
		/// Either field stays null until its setter is called.
		/// </summary>
		private System.String key;
		private System.String value;

		public XMLEntry()
		{
		}

		/// <summary> Set the key value.</summary>
		/// <param name="rhs">Key.
		/// </param>
		public virtual void setKey(System.String rhs)
		{
			key = rhs;
		}

		/// <summary> Set the string value.</summary>
		/// <param name="rhs">Value.
		/// </param>
		public virtual void setValue(System.String rhs)
		{
			value = rhs;
		}

		/// <summary> Get the key.</summary>
		/// <returns> String Key
		/// </returns>
		public virtual System.String getKey()
		{
			return key;
		}

		/// <summary> Get the value.</summary>
		/// <returns> String Value
		/// </returns>
		public virtual System.String getValue()
		{
			return value;
		}

		public override System.String ToString()
		{
			// Printed as "Key: k => v"; null parts show as the text the runtime uses for null.
			return new System.Text.StringBuilder().Append("Key: ").Append(key).Append(" => ").Append(value).ToString();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
