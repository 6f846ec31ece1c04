/*
 * Holds one cached object along with its id, a last-use value, a priority and a spooled flag.
 * Every member is an unchecked get/set pair, so whatever these values mean is decided by the code
 * that fills them in.
 */
using System;



namespace com.priravik.rate.service
{
    /// <summary>
    /// Because the entry is serializable, the held object is written along with it, so the object's
    /// own type must also be serializable at that point.
    /// </summary>
    [Serializable]
    public class ObjectCacheEntry
    {

        private String objectId;
        private long lastUse;
        private int priority;
        private bool spooled;
        private Object @object;

        public virtual long getLastUse()
        {
            return lastUse;
        }

        public virtual void setLastUse(long lastUse)
        {
            this.lastUse = lastUse;
        }

        public virtual Object getObject()
        {
            return @object;
        }

        public virtual void setObject(Object @object)
        {
            this.@object = @object;
        }

        public virtual String getObjectId()
        {
            return objectId;
        }

        public virtual void setObjectId(String objectId)
        {
            this.objectId = objectId;
        }

        public virtual int getPriority()
        {
            return priority;
        }

        public virtual void setPriority(int priority)
        {
            this.priority = priority;
        }

        public virtual bool isSpooled()
        {
            return spooled;
        }

        public virtual void setSpooled(bool spooled)
        {
            this.spooled = spooled;
        }

        /// <summary>
        /// Sets the same values the fields would have by default: null id and object, zero last use
        /// and priority, and not spooled.
        /// </summary>
        public ObjectCacheEntry()
        {
            objectId = null;
            lastUse = 0;
            priority = 0;
            spooled = false;
            @object = null;
        }

    }

}
