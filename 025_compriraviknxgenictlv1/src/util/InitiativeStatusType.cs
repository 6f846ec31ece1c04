/*
 * Immutable value holding a status string, a level string and a forced flag. It provides value
 * equality and a hash code over all three fields, and a short text form for logs.
 */
namespace com.priravik.nxgen.ictl.v1.util {
    using java.lang;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    
    [JavaFlags(32)]public class InitiativeStatusType
    {
        private string status;
        
        private string level;
        
        private bool forced;
        
        [JavaFlags(0)]public InitiativeStatusType(string status, string level, bool forced)
        {
            this.status = status;
            this.level = level;
            this.forced = forced;
        }
        
        [JavaFlags(0)]public virtual string getStatus()
        {
            return status;
        }
        
        [JavaFlags(0)]public virtual string getLevel()
        {
            return level;
        }
        
        [JavaFlags(0)]public virtual bool getForced()
        {
            return forced;
        }
        
        /// <summary>
        /// Uses the 31-multiplier scheme, with null strings counting as 0 and forced as 1 or 0. For
        /// example, null, null, true gives 31, then 961, then 31 * 961 + 1 = 29792. Objects that
        /// are equal under Equals hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int prime = 31;
            int result = 1;
            result = prime * result + ((status != null?StringImpl.hashCode(status):0));
            result = prime * result + ((level != null?StringImpl.hashCode(level):0));
            result = prime * result + ((forced?1:0));
            return result;
        }
        
        /// <summary>
        /// Two objects are equal only when they have the same runtime type, the same status and
        /// level (where null matches only null), and the same forced flag.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool True = true;
            if (this == obj)
                return true;
            if (obj == null)
                return false;
            // An exact type match is required, so a subclass instance never equals a base instance
            // even when the fields agree.
            if (!(this.GetType() == obj.GetType()))
                return false;
            InitiativeStatusType other = (InitiativeStatusType) obj;
            if (status == null)
            {
                              if (other.status != null)
                                  return false;
                          }
              else
              {
                  if (!StringImpl.equals(status, other.status))
                                              return false;
                              }
 
            if (level == null)
            {
                              if (other.level != null)
                                  return false;
                          }
              else
              {
                  if (!StringImpl.equals(level, other.level))
                                              return false;
                              }
 
            // forced ^ true is the negation of forced, so this branch returns false exactly when
            // the two flags differ.
            if ((forced^True) == other.forced)
                return false;
            return true;
        }
        
        /// <summary>
        /// Produces the simple class name followed by the fields, for example
        /// InitiativeStatusType{status:A, level:B, forced:true}.
        /// </summary>
        public override string ToString()
        {
            StringBuffer classBuffer = new StringBuffer();
            string className = ObjectImpl.getClass(this).getName();
            int lastDotIndex = StringImpl.lastIndexOf(className, '.');
            classBuffer.append(StringImpl.substring(className, lastDotIndex + 1)).append('{');
            classBuffer.append("").append("status").append(':').append(status);
            classBuffer.append(", ").append("level").append(':').append(level);
            classBuffer.append(", ").append("forced").append(':').append(forced);
            classBuffer.append('}');
            return classBuffer.ToString();
        }

        [JavaFlags(4227077)]
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")] public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
