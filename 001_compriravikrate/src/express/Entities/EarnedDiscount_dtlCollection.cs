/*
 * Wraps a java.util.ArrayList of EarnedDiscount_dtl items as a serializable, typed collection.
 * Every member reads or writes the single theList field, so a list passed in or fetched out is
 * shared with this object rather than copied.
 */
using System;

namespace com.priravik.rate.express.Entities
{

	public class EarnedDiscount_dtlCollection : java.io.Serializable
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.ArrayList theList;

		public EarnedDiscount_dtlCollection() : base()
		{
			theList = new java.util.ArrayList();
		}

		/// <summary>
		/// Keeps the given list itself, not a copy; a null argument makes every later member throw
		/// on first use.
		/// </summary>
		public EarnedDiscount_dtlCollection(java.util.ArrayList value) : base()
		{
			theList = value;
		}

		virtual public java.util.Iterator iterator()
		{
			return (java.util.ListIterator) theList.listIterator();
		}

		virtual public System.Int32 size()
		{
			return theList.size();
		}

		virtual public java.util.ArrayList getEarnedDiscount_dtlList()
		{
			return theList;
		}

		virtual public void setEarnedDiscount_dtlList(java.util.ArrayList value){
			theList = value;
		}

		virtual public void add(EarnedDiscount_dtl value)
		{
			theList.add(value);
		}

		virtual public void add(System.Int32 index, EarnedDiscount_dtl value)
		{
			theList.add(index, value);
		}

		virtual public EarnedDiscount_dtl get(System.Int32 index)
		{
			return (EarnedDiscount_dtl) theList.get(index);
		}

		virtual public void remove(System.Int32 index){
			theList.remove(index);
		}

		virtual public EarnedDiscount_dtl[] toArray()
		{
			// The empty typed array only fixes the element type; for a list of 3 items ArrayList
			// allocates and fills a new array of length 3.
			return (EarnedDiscount_dtl[]) theList.toArray(new EarnedDiscount_dtl[0]);
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		virtual public System.Object MemberwiseClone(){
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString(){
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
