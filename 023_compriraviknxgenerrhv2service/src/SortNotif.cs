using System;
using com.ms.vjsharp.lang;
using java.lang;
using InvalidArgumentException = java.security.InvalidParameterException;

namespace com.priravik.nxgen.errh.v2.service
{
	[com.ms.vjsharp.cor.JavaInterfaces("2;java/lang/Comparable;java/util/Comparator;")]
    public class SortNotif : java.lang.Comparable, java.util.Comparator
    {
        private com.priravik.nxgen.errh.v2.ientities.Notification notif;
        private java.lang.Integer prio;

        public SortNotif()
        {
            notif = null;
            prio = new java.lang.Integer(0);
        }

        //equals

        /**
* Return true if two SortNotif are the same.
* Check all of the message, severity and code fields
* 
* @param  SortNotif - Object to compare to
* @return true when the objects are the same
*/

        public override bool Equals(object o)
        {
            if (o != null && ObjectImpl.getClass(o).Equals(ObjectImpl.getClass(this)))
            {
                com.priravik.nxgen.errh.v2.ientities.Notification other = ((com.priravik.nxgen.errh.v2.service.SortNotif)o).getNotif();
                String one = new java.lang.StringBuffer().append(notif.getMessage()).append(notif.getCode()).append(notif.getSeverity()).ToString();
                String two = new java.lang.StringBuffer().append(other.getMessage()).append(other.getCode()).append(other.getSeverity()).ToString();
                return (StringImpl.equals(one, two));
            }
            return false;
        }

        //hashCode

        /**
* @ return the hashCode of the notification being dealt with
*         in this class, built from its code, severity and message
*/

        public override int GetHashCode()
        {
            // A notification with null fields still hashes through StringImpl.hashCode, and a null
            // notification hashes to 0.
            if (getNotif() != null)
            {
                int result = 1;
                result = result * 37 + StringImpl.hashCode(getNotif().getCode());
                result = result * 37 + StringImpl.hashCode(getNotif().getSeverity());
                result = result * 37 + StringImpl.hashCode(getNotif().getMessage());
                return result;
            }
            return 0;

        }

        /**
* Comparator function - based on comparing the priorities of two
* Comparable SortNotif instances.
*/

        public virtual int compare(object arg0, object arg1)
        {
            java.lang.Integer this_p = ((com.priravik.nxgen.errh.v2.service.SortNotif)arg0).getPrio();
            java.lang.Integer other_p = ((com.priravik.nxgen.errh.v2.service.SortNotif)arg1).getPrio();
            int toReturn = this_p.compareTo(other_p);
            return toReturn;
        }

        /**
* Comparable function - based on comparing the priorities of two
* Comparable SortNotif instances.
*/

        public virtual int compareTo(object arg0)
        {
            java.lang.Integer other_p = ((com.priravik.nxgen.errh.v2.service.SortNotif)arg0).getPrio();
            int toReturn = this.prio.compareTo(other_p);
            return (toReturn == 0) ? 1 : toReturn;
        }

        public SortNotif(com.priravik.nxgen.errh.v2.ientities.Notification n, java.lang.Integer p)
        {
            notif = null;
            prio = new java.lang.Integer(0);
            notif = n;
            prio = p;
        }

        public virtual com.priravik.nxgen.errh.v2.ientities.Notification getNotif()
        {
            return notif;
        }

        public virtual void setNotif(com.priravik.nxgen.errh.v2.ientities.Notification notif)
        {
            this.notif = notif;
        }

        public virtual java.lang.Integer getPrio()
        {
            return prio;
        }

        public virtual void setPrio(java.lang.Integer prio)
        {
            this.prio = prio;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(0x408005)]
        public virtual System.Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
	}
}
