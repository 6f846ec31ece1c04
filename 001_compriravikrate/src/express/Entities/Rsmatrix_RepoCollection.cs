/*
 * Typed wrapper over a java.util.ArrayList of Rsmatrix_Repo items: each method forwards to the
 * list, and get and toArray cast on the way out. The list-taking constructor and the setter adopt
 * the caller's list without copying it. Because theList is public, anything else added to it
 * directly makes get throw InvalidCastException.
 */
using System;

namespace com.priravik.rate.express.Entities {

	public class Rsmatrix_RepoCollection : java.io.Serializable {
		public java.util.ArrayList theList;

		public Rsmatrix_RepoCollection() { theList = new java.util.ArrayList(); }
		public Rsmatrix_RepoCollection(java.util.ArrayList value) { theList = value; }


		public virtual java.util.Iterator iterator() { return theList.listIterator(); }
		public virtual int size() { return theList.size(); }
		public virtual java.util.ArrayList getRsmatrix_RepoList() { return theList; }
		public virtual void setRsmatrix_RepoList(java.util.ArrayList value) { theList = value; }
		public virtual void add(Rsmatrix_Repo value) { theList.add(value); }
		public virtual void add(int index, Rsmatrix_Repo value) { theList.add(index, value); }
		public virtual Rsmatrix_Repo get(int index) { return (Rsmatrix_Repo) theList.get(index); }
		public virtual void remove(int index) { theList.remove(index); }

		public virtual Rsmatrix_Repo[] toArray() { 
			return (Rsmatrix_Repo[]) theList.toArray(new Rsmatrix_Repo[0]);
		}
	}
}
