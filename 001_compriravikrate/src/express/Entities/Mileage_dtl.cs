/*
 * Holds a mileage value with a one-character zone; the copy constructor copies both through the
 * setters, so subclass overrides of those setters take part in copying.
 */
namespace com.priravik.rate.express.Entities
{
    public class Mileage_dtl : java.io.Serializable
    {        
        private int mileage;
        /// <summary>
        /// Stays '\0' until set.
        /// </summary>
        private char zone;

        public virtual int getMileage() {
            return mileage;
        }
        
        public virtual void setMileage(int _mileage) {
           mileage = _mileage;
        }
        
        public virtual char getZone() {
            return zone;
        }
        
        public virtual void setZone(char _zone) {
            zone = _zone;
        }

        public Mileage_dtl() { }

        public Mileage_dtl(Mileage_dtl value) {
            setMileage(value.getMileage());
            setZone(value.getZone());
        }    
    }
}
