/*
 * Wraps a java.util.ArrayList of xxPost objects behind typed add, get, remove and toArray methods,
 * while still exposing the raw list through getxxPostList and setxxPostList.
 */
using com.ms.vjsharp.cor;
using System;
using java.util;
using com.ms.vjsharp.lang;

namespace com.priravik.rate.express.Entities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class xxPostCollection:System.Object, java.io.Serializable
	{
		[JavaFlags(0x0)]
		public java.util.ArrayList theList;

		public xxPostCollection()
		{
			theList = new java.util.ArrayList();
		}
		
		/// <summary>
		/// Keeps the caller's list itself, so later changes made through either reference show up
		/// in both.
		/// </summary>
		public xxPostCollection(java.util.ArrayList value)
		{
			theList = value;
		}
		
		public virtual java.util.Iterator iterator()
		{
			return theList.listIterator();
		}
		
		public virtual int size()
		{
			return theList.size();
		}

		public virtual java.util.ArrayList getxxPostList()
		{
			return theList;
		}
		public virtual void  setxxPostList(java.util.ArrayList value)
		{
			theList = value;
		}
		public virtual void  add(xxPost value)
		{
			theList.add(value);
		}
		public virtual void  add(int index, xxPost value)
		{
			theList.add(index, value);
		}
		/// <summary>
		/// The cast happens on the way out, so a non-xxPost element put in through the raw list
		/// fails here rather than when it was added.
		/// </summary>
		public virtual xxPost get(int index)
		{
			return (xxPost) theList.get(index);
		}
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		public virtual xxPost[] toArray()
		{
			// Passing a zero-length array lets ArrayList allocate an xxPost array of the right
			// size.
			return (xxPost[]) theList.toArray(new xxPost[0]);
		}

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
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
	}
}
