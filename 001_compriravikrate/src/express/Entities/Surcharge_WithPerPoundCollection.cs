/*
 * Holds Surcharge_WithPerPound entries in a java.util.ArrayList with typed add, get, remove and
 * toArray methods. The list-taking constructor and setter keep the caller's list, and theList is
 * public, so outside code can change the contents directly.
 */
using java.util;

namespace com.priravik.rate.express.Entities
{
    public class Surcharge_WithPerPoundCollection : java.io.Serializable
    {
        public java.util.ArrayList theList;
        public Surcharge_WithPerPoundCollection()
        {
            theList = new java.util.ArrayList();
        }
        public Surcharge_WithPerPoundCollection(java.util.ArrayList value)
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
        /// <summary>
        /// This getter and the setter below read and replace theList itself, the same list every
        /// other method here uses.
        /// </summary>
        public virtual java.util.ArrayList getSurcharge_InsidePickupAndDelivery_IDGADGList()
        {
            return theList;
        }
        public virtual void setSurcharge_InsidePickupAndDelivery_IDGADGList(java.util.ArrayList value)
        {
            theList = value;
        }
        public virtual void add(com.priravik.rate.express.Entities.Surcharge_WithPerPound value)
        {
            theList.add(value);
        }
        public virtual void add(int index, com.priravik.rate.express.Entities.Surcharge_WithPerPound value)
        {
            theList.add(index, value);
        }
        public virtual com.priravik.rate.express.Entities.Surcharge_WithPerPound get(int index)
        {
            // The cast fails for any element that is not a Surcharge_WithPerPound, which can reach
            // the list through the shared list or the public field.
            return (com.priravik.rate.express.Entities.Surcharge_WithPerPound)theList.get(index);
        }
        public virtual void remove(int index)
        {
            theList.remove(index);
        }
        public virtual com.priravik.rate.express.Entities.Surcharge_WithPerPound[] toArray()
        {
            java.util.ArrayList toArrayTemp = theList;
            return (com.priravik.rate.express.Entities.Surcharge_WithPerPound[])toArrayTemp.toArray(new com.priravik.rate.express.Entities.Surcharge_WithPerPound[0]);
        }
    }
}
