/*
 * Keeps Rsmatrix_dtl entries in a java.util.ArrayList and offers typed add, get, remove and array
 * access over it. It also has two linear searches by service code that walk the list through
 * iterator(). The list-taking constructor and the setter store the caller's list itself, so
 * outside changes to that list show through every method here.
 */
namespace com.priravik.rate.express.Entities
{
	using System;
	using java.lang;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;

	/*
	 * Warning: Collections cannot be manipulated across different programming languages.
	 * Warning: If performing operations on this class in a different language for web service calls, wrongful conversions will occur
	 */
	[JavaInterfaces("1;java/io/Serializable;")]
	public class Rsmatrix_dtlCollection : java.io.Serializable
	{
		/// <summary>
		/// Elements are stored as plain objects, so get, toArray and both searches cast them back
		/// to Rsmatrix_dtl.
		/// </summary>
		[JavaFlags(0)]
		public java.util.ArrayList theList;

		public Rsmatrix_dtlCollection()
		{
			theList = (new java.util.ArrayList());
		}
		public Rsmatrix_dtlCollection(java.util.ArrayList value)
		{
			theList = value;
		}
		public virtual java.util.Iterator iterator()
		{
			return (java.util.Iterator)((java.util.AbstractList)theList).listIterator();
		}
		public virtual int size()
		{
			return theList.size();
		}
		public virtual java.util.ArrayList getRsmatrix_dtlList()
		{
			return theList;
		}
		public virtual void setRsmatrix_dtlList(java.util.ArrayList value)
		{
			theList = value;
		}
		public virtual void add(com.priravik.rate.express.Entities.Rsmatrix_dtl value)
		{
			theList.add((global::System.Object)value);
		}
		public virtual void add(int index, com.priravik.rate.express.Entities.Rsmatrix_dtl value)
		{
			theList.add(index, (global::System.Object)value);
		}
		public virtual Rsmatrix_dtl get(int index)
		{
			return (Rsmatrix_dtl)theList.get(index);
		}
		public virtual void remove(int index)
		{
			theList.remove(index);
		}
		public virtual Rsmatrix_dtl[] toArray()
		{
			// The zero-length typed array makes toArray return a Rsmatrix_dtl array sized to the
			// list, so the cast holds. An empty list gives an empty array.
			return (Rsmatrix_dtl[])theList.toArray((global::System.Object[])new Rsmatrix_dtl[0]);
		}
		/// <summary>
		/// Gathers every matching entry in list order into a new collection that holds the same
		/// entry objects. No match gives an empty collection, not null.
		/// </summary>
		public virtual Rsmatrix_dtlCollection lookUpServiceCode(int serviceCode)
		{
			Rsmatrix_dtlCollection tmpList = new Rsmatrix_dtlCollection();
			for (java.util.Iterator iter = (java.util.Iterator)iterator(); iter.hasNext(); )
			{
				com.priravik.rate.express.Entities.Rsmatrix_dtl dtl = (com.priravik.rate.express.Entities.Rsmatrix_dtl)iter.next();
				if (dtl.getServiceCode() == serviceCode)
				{
					tmpList.add(dtl);
				}
			}

			return tmpList;
		}

		/// <summary>
		/// Returns the first match in list order, or null. For codes 5, 7, 5, a search for 5
		/// returns the first entry.
		/// </summary>
		public virtual Rsmatrix_dtl findByServiceCode(int serviceCode)
		{
			for (java.util.Iterator iter = (java.util.Iterator)iterator(); iter.hasNext(); )
			{
				com.priravik.rate.express.Entities.Rsmatrix_dtl dtl = (com.priravik.rate.express.Entities.Rsmatrix_dtl)iter.next();
				if (dtl.getServiceCode() == serviceCode)
				{
					return dtl;
				}
			}

			return null;
		}
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual global::System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
