/*
 * Holds a numeric code, a severity and a text message describing something to report to the user,
 * each readable and replaceable through its accessors. Equality and the hash code are both built
 * from all three fields, so notifications that compare equal also hash alike. ToString joins the
 * three fields with colons.
 */
using System;
using System.Linq;
using System.Text;

namespace com.priravik.rate
{
    /// <summary>
    /// A semantic description of some happening in the software that should be communicated to the user.
    /// </summary>
    public class Notification
    {
        /// <summary>
        /// Codes for an implementer's data directory being missing or empty; ExpressImplementer
        /// raises 500.
        /// </summary>
        public const int IMPLEMENT_EXPRESS_DIR_MISSING_OR_EMPTY = 500;
        public const int IMPLEMENT_GROUND_DIR_MISSING_OR_EMPTY = 501;
        public const int IMPLEMENT_SMARTPOST_DIR_MISSING_OR_EMPTY = 502;

        private int code;
        private NotificationSeverity severity;
        private string message;
      

        public Notification(int code, NotificationSeverity severity, string message)
        {
            this.code = code;
            this.severity = severity;
            this.message = message;
        }
       
        public virtual int getCode() 
        {
            return code;
        }

        public virtual void setCode(int code) 
        {
            this.code = code;
        }

        public virtual NotificationSeverity getSeverity() 
        {
            return severity;
        }

        public virtual void setSeverity(NotificationSeverity severity) 
        {
            this.severity = severity;
        }

        public virtual string getMessage() 
        {
            return message;
        }

        public virtual void setMessage(string message) 
        {
            this.message = message;
        }

        /// <returns> True if severity == ERROR. </returns>
        public virtual bool isError()
        {
            // Only ERROR counts as an error; every other severity returns false.
            if (severity == NotificationSeverity.ERROR) 
            {
                return true;
            }
            return false;
        }

        public override string ToString()
        {
            // With severity INFO, code 500 and message "x" this yields INFO:500:x; a null message
            // appends nothing after the last colon.
            return new StringBuilder().Append(severity).Append(":").Append(code).Append(":").Append(message).ToString();
        }

        public override int GetHashCode()
        {
            // Each field is folded in as result = 31 * result + h, with a null field giving 0. For
            // code 500 and both others 0: 31 + 500 = 531, then 16461, then 510291.
            int prime = 31;
            int result = 1;
            result = prime * result + code;
            result = prime * result + ((message == null) ? 0 : message.GetHashCode());
            result = prime * result + ((severity == null) ? 0 : severity.GetHashCode());
            return result;
        }

        public override bool Equals(object obj)
        {
            // Same reference is equal without comparing any fields.
            if (this == obj) return true;
            if (obj == null) return false;
            // Subclass instances pass this check, so one can equal a plain Notification that has
            // the same fields.
            if (!(obj is Notification)) return false;
            Notification other = (Notification) obj;
            if (code != other.code) return false;
            // Two null messages count as equal; a null on only one side makes the notifications
            // unequal.
            if (message == null)
            {
                if (other.message != null) return false;
            }
            else if (!message.Equals(other.message)) return false;
            if (severity == null)
            {
                if (other.severity != null) return false;
            }
            else if (!severity.Equals(other.severity)) return false;
            return true;
        }
    }
}
