namespace com.priravik.nxgen.errh.v2.service
{

	/// <summary> Exception created if we don't know how to format the incoming parameter</summary>
	public class Errh_FormatException : java.lang.Exception
	{
		public Errh_FormatException(System.String parameter, System.String format)
		{
			// Both fields are cleared first and then assigned, so a null argument simply leaves
			// the field null.
			this.parameter = null;
			this.format = null;
			this.parameter = parameter;
			this.format = format;
		}

		/// <summary> Get the parameter that caused the exception</summary>
		/// <returns> String
		/// </returns>
		public virtual System.String getParameter()
		{
			return parameter;
		}

		/// <summary> Set the parameter that caused the exception</summary>
		/// <param name="parameter">The parameter to set.
		/// </param>
		public virtual void setParameter(System.String parameter)
		{
			this.parameter = parameter;
		}

		/// <summary> Get the format String for the parameter</summary>
		/// <returns> String
		/// </returns>
		public virtual System.String getFormat()
		{
			return format;
		}

		/// <summary> Set the format String for the parameter </summary>
		/// <param name="format">The format to set.
		/// </param>
		public virtual void setFormat(System.String format)
		{
			this.format = format;
		}

		/// <summary>
		/// Kept fixed so serialized instances stay compatible across builds.
		/// </summary>
		private const long serialVersionUID = 1;

		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.String parameter;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public System.String format;

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public override System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
