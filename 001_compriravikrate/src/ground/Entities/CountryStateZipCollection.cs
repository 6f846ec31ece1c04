/*
 * Serializable typed wrapper over an ArrayList of CountryStateZip objects, with add, indexed get
 * and remove, enumeration, array export and import, and a read-only indexer.
 */
using System;
using System.Collections;

namespace com.priravik.rate.ground.Entities
{
    [Serializable]
    public class CountryStateZipCollection
    {
        public ArrayList theList;
        private const long serialVersionUID = 1L;

        public CountryStateZipCollection()
        {
            this.theList = new ArrayList();
        }

        public IEnumerator iterator()
        {
            return this.theList.GetEnumerator();
        }

        public int size()
        {
            return this.theList.Count;
        }

        public ArrayList getCountryStateZipList()
        {
            return this.theList;
        }

        /// <summary>
        /// Adopts the given list as it is; a later setArray then clears that same list.
        /// </summary>
        public void setCountryStateZipList(ArrayList value)
        {
            this.theList = value;
        }

        public void add(CountryStateZip value)
        {
            this.theList.Add(value);
        }

        public CountryStateZip get(int index)
        {
            return (CountryStateZip)this.theList[index];
        }

        public void remove(int index)
        {
            this.theList.RemoveAt(index);
        }

        public CountryStateZip[] toArray()
        {
            ArrayList theList = this.theList;
            CountryStateZip[] arr = (CountryStateZip[])theList.ToArray(typeof(CountryStateZip));
            return arr;
        }

        /// <summary>
        /// Gives the same result as toArray: a new typed array, so changing the array does not
        /// change the collection.
        /// </summary>
        public CountryStateZip[] getArray()
        {
            ArrayList theList = this.theList;
            CountryStateZip[] arr = (CountryStateZip[])theList.ToArray(typeof(CountryStateZip));
            return arr;
        }

        /// <summary>
        /// Replaces the contents in place rather than swapping the list: it clears, then appends
        /// each element in order. Null or empty input leaves the collection empty.
        /// </summary>
        public void setArray(CountryStateZip[] value)
        {
            this.theList.Clear();
            if ((value != null) && (value.Length > 0))
            {
                for (int i = 0; i < value.Length; i++)
                    this.theList.Add(value[i]);
            }
        }

        /// <summary>
        /// Read-only, and it goes through get, so the same index-range and cast rules apply.
        /// </summary>
        public virtual CountryStateZip this[int index]
        {
            get { return get(index); }
        }
    }
}
