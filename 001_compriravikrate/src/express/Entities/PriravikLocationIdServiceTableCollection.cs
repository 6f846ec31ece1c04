/*
 * Forwards every operation to the public theList field, casting on the way out. Callers can then
 * add, fetch, remove and export PriravikLocationIdServiceTable entries without casting themselves.
 */
namespace com.priravik.rate.express.Entities
{

	using Serializable = java.io.Serializable;
	using com.ms.vjsharp.cor;

	using ArrayList = java.util.ArrayList;
	using Iterator = java.util.Iterator;
	using RatingException = com.priravik.rate.RatingException;

	/// <summary>
	/// Typed wrapper around a java.util.ArrayList of PriravikLocationIdServiceTable entries.
	/// </summary>
	[System.Serializable()]
		// Only the Visual J# .NET compiler understands the following attribute.
		[JavaInterfaces(
		"1;java/io/Serializable;")]
	public class PriravikLocationIdServiceTableCollection : Serializable
	{

		/// <summary>
		/// Public and replaceable through the constructor or the setter, so entries of any type can
		/// be put in directly, bypassing the typed add methods.
		/// </summary>
		[JavaFlags(0)]
		public ArrayList theList;

		public PriravikLocationIdServiceTableCollection()
		{
			theList = new ArrayList();
		}

		/// <summary>
		/// Adopts the given list itself rather than a copy, so later changes through either
		/// reference show in both.
		/// </summary>
		public PriravikLocationIdServiceTableCollection(ArrayList value)
		{
			theList = value;
		}

		public virtual Iterator iterator()
		{
			// The iterator starts before the first entry and reflects the list currently held in
			// theList.
			return theList.listIterator();
		}

		public virtual int size()
		{
			return theList.size();
		}

		public virtual ArrayList getPriravikLocationIdServiceTableList()
		{
			return theList;
		}

		public virtual void setPriravikLocationIdServiceTableList(ArrayList value)
		{
			theList = value;
		}

		public virtual void add(PriravikLocationIdServiceTable value)
		{
			theList.add(value);
		}

		/// <summary>
		/// Inserts at the index and shifts later entries up; an index greater than size() throws.
		/// </summary>
		public virtual void add(int index, PriravikLocationIdServiceTable value)
		{
			theList.add(index, value);
		}

		public virtual PriravikLocationIdServiceTable get(int index)
		{
			// The cast throws if anything other than a PriravikLocationIdServiceTable has been put
			// into the list directly through theList.
			return (PriravikLocationIdServiceTable) theList.get(index);
		}

		public virtual void remove(int index)
		{
			theList.remove(index);
		}

		/// <summary>
		/// The zero-length typed array only tells toArray the element type; a new array of the
		/// list's length is allocated and returned.
		/// </summary>
		public virtual PriravikLocationIdServiceTable[] toArray()
		{
			return (PriravikLocationIdServiceTable[]) theList.toArray(new PriravikLocationIdServiceTable[0]);
		}
		#region Auto-converted methods for object
		[JavaFlags(4227077)]
		[JavaThrownExceptions(
			"1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		#endregion
	}
}
