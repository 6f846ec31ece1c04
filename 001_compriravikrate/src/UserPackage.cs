using System;

using com.priravik.rate.util;
namespace com.priravik.rate
{
	/// <summary>
	/// This class represents the physical characteristcs of a 
	/// package or multiple packages e.g. dimensions, weight,
	/// declared value, pkgType.
	/// </summary>
	public class UserPackage : System.Object, java.io.Serializable
	{
		public UserPackage()
		{
		}
		/// <summary>
		/// Initializes this object with weight and dimension fields passed.
		/// </summary>
		/// <param name="weight">The package weight.
		///</param>
		/// <param name="dim">The package dimensions.
		/// </param>
		public UserPackage(Weight weight, Dimension dim)
		{
			// Stores the given references as they are, without copying them.
			this.weight = weight;
			this.dimension = dim;
		}
		// 11/16/05 added to reduce dependance on MemberwiseClone
		public UserPackage(UserPackage up)
		{
			this.dimension = new Dimension(up.dimension);
			this.weight = new Weight(up.weight);
			this.specialServices = up.specialServices;
			this.declaredValue = up.declaredValue;
			this.type = up.type;
			this.id = up.id;
			this.packageCount = up.packageCount;
			this.codAmount = up.codAmount;
			this.overSize = up.overSize;
		}
		/// <summary>
		/// Returns the dimension object associated with this package.
		/// </summary>
		public virtual com.priravik.rate.Dimension getDimension()
		{
			return dimension;
		}
		/// <summary>
		/// Sets the dimension object associated with this package.
		/// </summary>
		/// <param name="dimension">The Dimension object</param>
		public virtual void  setDimension(com.priravik.rate.Dimension dimension)
		{
			this.dimension = dimension;
		}
		/// <summary>
		/// Sets the weight object associated with this package.
		/// </summary>
		/// <param name="weight">The Weight object</param>
		public virtual void  setWeight(com.priravik.rate.Weight weight)
		{
			this.weight = weight;
		}
		/// <summary>
		/// Returns the weight object associated with this package.
		/// </summary>
		public virtual com.priravik.rate.Weight getWeight()
		{
			return weight;
		}
		/// <summary>
		/// Returns an array of strings containing a list of all the
		/// special services associated with the PriraVik special services
		/// table.
		/// There is no setter for individual special service codes.
		/// </summary>
		public virtual System.String[] getSpecialServices()
		{
			// Returns the stored array itself, so changes made by the caller reach this package.
			return specialServices;
		}
		/// <summary>
		/// Sets the special services.
		/// </summary>
		/// <param name="specialServices">An array of special service codes.
		/// </param>
		public virtual void  setSpecialServices(System.String[] specialServices)
		{
			// Keeps a reference to the caller's array rather than a copy.
			this.specialServices = specialServices;
		}
		/// <summary>
		/// Sets the Declared Value.
		/// </summary>
		/// <param name="declaredValue">The declared value.</param>
		public virtual void  setDeclaredValue(double declaredValue)
		{
			this.declaredValue = declaredValue;
		}
		/// <summary>
		/// Returns the package declared value.
		/// </summary>
		/// <seealso cref="setDeclaredValue"></seealso>
		public virtual double getDeclaredValue()
		{
			return declaredValue;
		}
		/// <summary>
		/// Sets the package type.
		/// </summary>
		/// <param name="type">One of the strings in PriraVik package type table.
		/// <br>eg.</br>
		/// <br>PRIRAVIK_DROP_BOX</br>
		/// <br>PRIRAVIK_PAK</br>
		/// <br>PRIRAVIK_TUBE</br>
		/// <br>PRIRAVIK_ENVELOPE</br>
		/// <br>PRIRAVIK_10KG_BOX</br>
		/// <br>PRIRAVIK_25KG_BOX</br>
		/// <br>PRIRAVIK_SMALL_BOX</br>
		/// <br>PRIRAVIK_MEDIUM_BOX</br>
		/// <br>PRIRAVIK_LARGE_BOX</br>
		/// <br>PRIRAVIK_EXTRA_LARGE_BOX</br>
		/// </param>
		public virtual void  setType(System.String type)
		{
			this.type = type;
		}
		/// <summary>
		/// Returns the type of package.
		/// </summary>
		/// <seealso cref="setType"></seealso>
		public virtual System.String getType()
		{
			return type;
		}
		/// <summary>
		/// Sets the id for this package.
		/// </summary>
		/// <param name="id">The package id. </param>
		public virtual void  setId(System.String id)
		{
			this.id = id;
		}
		/// <summary>
		/// Returns an string with id for this package.
		/// </summary>
		/// <seealso cref="setId"></seealso>
		public virtual System.String getId()
		{
			return id;
		}
		/// <summary>
		/// Sets the number of such identical packages.
		/// </summary>
		/// <param name="packageCount">The number of packages.
		/// </param>
		public virtual void  setPackageCount(System.Int32 packageCount)
		{
			this.packageCount = packageCount;
		}
		/// <summary>
		/// Returns an integer with the number of packages.
		/// </summary>
		/// <seealso cref="setPackageCount"></seealso>
		public virtual System.Int32 getPackageCount()
		{
			return packageCount;
		}
		/// <summary>
		/// Returns the Over Size value string
		/// </summary>
		public virtual System.String getOverSize()
		{
			return overSize;
		}
		/// <summary>
		/// Sets the Over Size value string
		/// </summary>
		public virtual void  setOverSize(System.String overSize)
		{
			this.overSize = overSize;
		}
		public override System.String ToString()
		{
			// The 0 passed to the printer is its starting argument; the printer does the
			// formatting.
			return ObjectPrinter.convertUserPackageToString(this, 0);
		}
		/// <summary>
		/// Returns the COD amount for this Package
		/// 
		/// </summary>
		public virtual double getCodAmount()
		{
			return codAmount;
		}
		/// <summary>
		/// Sets the COD amount for this Package
		/// 
		/// </summary>
		public virtual void  setCodAmount(double value)
		{
			this.codAmount = value;
		}
	///<summary>
	/// The dimensions of the package.
	///
	///</summary>
	private com.priravik.rate.Dimension dimension;

		///<summary>
	/// The Weight object which encapsulates which weight we are serving
	/// (package, total or minimum), the weight , the units, and the service
	/// to which it applies.
	///
	///<p>Set using setWeight(Weight) and populated using getWeight().</p>
	///
	/// </summary>
	private com.priravik.rate.Weight weight;

	///<summary>
	/// Encapsulates all of the special services pertinent to this package.
	///
	///</summary>
	private System.String[] specialServices;

	///<summary>
	/// The declared value of the package; can be 0.0
	///
	/// <p>Set with setDeclaredValue(double) and read with getDeclaredValue().</p>
	///
	///</summary>
	private double declaredValue;

	///<summary>
	/// The type of package being tendered.
	///
	/// <p>Set using setType(String), get using getType().</p>
	///
	///</summary>
	private System.String type;

	///<summary>
	/// An identifier for this particular package some other code can use
	/// to save themselves from having to keep track of such things.
	///
	/// @see #getId
	/// @see #setId
	///</summary>
	private System.String id;

	///<summary>
	/// The number of packages represented by this UserPackage.
	///
	/// @see #getPackageCount
	/// @see #setPackageCount
	///
	///</summary>
	private int packageCount;

	///<summary>
	/// Over Size string
	/// 
	///</summary>
	private System.String overSize;

	///<summary>
	/// COD AMount
	/// 
	///</summary>
	private double codAmount;

	private const long serialVersionUID = 1;
}
}
