/*
 * Serializable typed wrapper over a java.util.ArrayList of RSLocationIdService_dtl items, offering
 * add, positional insert, get, remove, size, iteration and conversion to a typed array. The list
 * field is public, and both the list-taking constructor and the list setter adopt the caller's
 * list as it is, so the caller and this wrapper share one set of contents.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using com.priravik.rate.express.Entities;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{
	using Serializable = java.io.Serializable;
	using ArrayList = java.util.ArrayList;
	using Iterator = java.util.Iterator;
	using ListIterator = java.util.ListIterator;
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public class  RSLocationIdService_dtlCollection
		: Serializable
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.ArrayList theList;
		
		public RSLocationIdService_dtlCollection()
		{
			theList = new java.util.ArrayList();
		}
		
		public RSLocationIdService_dtlCollection(java.util.ArrayList value)
		{
			theList = value;
		}
		
		public virtual java.util.Iterator iterator()
		{
			// Returns a ListIterator starting before the first element, exposed as a plain
			// Iterator.
			return theList.listIterator();
		}
		
		public virtual int size()
		{
			return theList.size();
		}
		
		public virtual java.util.ArrayList getRSLocationIdService_dtlList()
		{
			return theList;
		}
		
		public virtual void  setRSLocationIdService_dtlList(java.util.ArrayList value)
		{
			theList = value;
		}
		
		public virtual void  add(RSLocationIdService_dtl value)
		{
			theList.add(value);
		}
		
		public virtual void  add(int index, RSLocationIdService_dtl value)
		{
			theList.add(index, value);
		}
		
		public virtual RSLocationIdService_dtl get(int index)
		{
			// The cast fails if an item of another type was put in through the public list or a
			// list handed in from outside.
			return (RSLocationIdService_dtl) theList.get(index);
		}
		
		public virtual void  remove(int index)
		{
			theList.remove(index);
		}
		
		public virtual RSLocationIdService_dtl[] toArray()
		{
			java.util.ArrayList tempList = theList;
			// A zero-length typed array makes toArray allocate a new array of that element type
			// sized to the list, so the cast holds; e.g. a list of three items gives a new
			// three-element RSLocationIdService_dtl array.
			return (RSLocationIdService_dtl[]) tempList.toArray(new RSLocationIdService_dtl[0]);
		}
		
		//***************************Clone*****************************************
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public  virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
	}
}
