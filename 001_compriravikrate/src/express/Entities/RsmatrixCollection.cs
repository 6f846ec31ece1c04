/*
 * Typed wrapper over an ArrayList of Rsmatrix objects, offering add, insert at an index, indexed
 * get and remove, size, enumeration and a typed array copy.
 */
using System;
using System.Collections;

namespace com.priravik.rate.express.Entities
{
    [Serializable]
    public class RsmatrixCollection
    {
        public ArrayList theList;

        public RsmatrixCollection()
        {
            this.theList = new ArrayList();
        }

        /// <summary>
        /// Adopts the given list without copying it; a null value leaves theList null, and calls
        /// that read it then throw NullReferenceException.
        /// </summary>
        public RsmatrixCollection(ArrayList value)
        {
            this.theList = value;
        }

        public IEnumerator iterator()
        {
            return this.theList.GetEnumerator();
        }

        public int size()
        {
            return this.theList.Count;
        }

        public ArrayList getRsmatrixList()
        {
            return this.theList;
        }

        public void setRsmatrixList(ArrayList value)
        {
            this.theList = value;
        }

        public void add(Rsmatrix value)
        {
            this.theList.Add(value);
        }

        public void add(int index, Rsmatrix value)
        {
            this.theList.Insert(index, value);
        }

        /// <summary>
        /// The index must lie between 0 and size() - 1, or ArrayList throws
        /// ArgumentOutOfRangeException; the cast fails for entries that are not Rsmatrix.
        /// </summary>
        public Rsmatrix get(int index)
        {
            return (Rsmatrix)this.theList[index];
        }

        public void remove(int index)
        {
            this.theList.RemoveAt(index);
        }

        public Rsmatrix[] toArray()
        {
            ArrayList theList = this.theList;
            Rsmatrix[] arr = (Rsmatrix[])theList.ToArray(typeof(Rsmatrix));
            return arr;
        }
    }
}
