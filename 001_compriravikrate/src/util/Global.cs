namespace com.priravik.rate.util {
	
	
	public class Global {
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static java.util.ResourceBundle resBundle;
		/// <summary>
		/// Loads the error message bundle on first use and keeps it for later calls; a missing
		/// bundle fails on that first call.
		/// </summary>
		public static java.util.ResourceBundle getResourceBundle() {
			// The check and assignment are not synchronized, so concurrent first calls may each
			// load the bundle once.
			if (resBundle == null)
				resBundle = java.util.ResourceBundle.getBundle("com.priravik.rate.RatingErrorRes");
			return resBundle;
		}
		/// <summary> Create and return a copy of this object. </summary>
		public virtual System.Object MemberwiseClone() {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary> Return a string representation of this object.</summary>
		public  override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
