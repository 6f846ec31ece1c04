/*
 * Gives typed access to a java.util.ArrayList of Rsmatrix_Other_Entry items. Each method forwards
 * to the public theList field and casts on the way out, so the typed signatures hold only while
 * nothing else is added to theList directly.
 */
namespace com.priravik.rate.express.Entities
{

	using Serializable = java.io.Serializable;
	using com.ms.vjsharp.cor;

	using ArrayList = java.util.ArrayList;
	using Iterator = java.util.Iterator;

	[System.Serializable()]
		// Only the Visual J# .NET compiler understands the following attribute.
		[JavaInterfaces(
		"1;java/io/Serializable;")]
	public class Rsmatrix_Other_EntryCollection : Serializable
	{

		[JavaFlags(0)]
		public ArrayList theList;

		public Rsmatrix_Other_EntryCollection()
		{
			theList = new ArrayList();
		}

		/// <summary>
		/// Keeps the caller's list, not a copy, so both sides see later changes.
		/// </summary>
		public Rsmatrix_Other_EntryCollection(ArrayList value)
		{
			theList = value;
		}

		public virtual Iterator iterator()
		{
			return theList.listIterator();
		}

		public virtual int size()
		{
			return theList.size();
		}

		public virtual ArrayList getRsmatrix_Other_EntryList()
		{
			return theList;
		}

		public virtual void setRsmatrix_Other_EntryList(ArrayList value)
		{
			theList = value;
		}

		public virtual void add(Rsmatrix_Other_Entry value)
		{
			theList.add(value);
		}

		public virtual void add(int index, Rsmatrix_Other_Entry value)
		{
			theList.add(index, value);
		}

		/// <summary>
		/// Throws for an index outside 0 to size()-1, or if the entry there is not an
		/// Rsmatrix_Other_Entry.
		/// </summary>
		public virtual Rsmatrix_Other_Entry get(int index)
		{
			return (Rsmatrix_Other_Entry) theList.get(index);
		}

		public virtual void remove(int index)
		{
			theList.remove(index);
		}

		public virtual Rsmatrix_Other_Entry[] toArray()
		{
			// The empty array passed in fixes the element type; toArray allocates a full-length
			// array of that type.
			return (Rsmatrix_Other_Entry[]) theList.toArray(new Rsmatrix_Other_Entry[0]);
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
