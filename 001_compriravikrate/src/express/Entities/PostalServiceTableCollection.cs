/*
 * Typed wrapper over an ArrayList of PostalServiceTable objects, with add, insert, get, remove and
 * array export. Casts happen only on read, so the public list itself accepts any object.
 */
using System;
using System.Collections;

namespace com.priravik.rate.express.Entities
{
    [Serializable]
    public class PostalServiceTableCollection
    {
        public ArrayList theList;

        public PostalServiceTableCollection()
        {
            this.theList = new ArrayList();
        }

        /// <summary>
        /// Keeps the passed list itself rather than a copy, so later changes through either
        /// reference are seen by both.
        /// </summary>
        public PostalServiceTableCollection(ArrayList value)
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

        public ArrayList getPostalServiceTableList()
        {
            return this.theList;
        }

        public void setPostalServiceTableList(ArrayList value)
        {
            this.theList = value;
        }

        public void add(PostalServiceTable value)
        {
            this.theList.Add(value);
        }

        public void add(int index, PostalServiceTable value)
        {
            this.theList.Insert(index, value);
        }

        public PostalServiceTable get(int index)
        {
            return (PostalServiceTable)this.theList[index];
        }

        public void remove(int index)
        {
            this.theList.RemoveAt(index);
        }

        public PostalServiceTable[] toArray()
        {
            ArrayList theList = this.theList;
            // ToArray with a type throws InvalidCastException if any element is not a
            // PostalServiceTable, which can happen because theList is public.
            PostalServiceTable[] arr = (PostalServiceTable[])theList.ToArray(typeof(PostalServiceTable));
            return arr;
        }
    }
}
