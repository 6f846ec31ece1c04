/*
 * Immutable holder for an origin and a destination postal code as integers, set once by the
 * constructor and read back through two getters; both default to zero.
 */
namespace com.priravik.rate.dao
{
    public class PostalCodeIntPair
    {
        private int originPostal = 0;
        private int destinationPostal = 0;

        public PostalCodeIntPair(int _originPostal, int _destinationPostal)
        {
            originPostal = _originPostal;
            destinationPostal = _destinationPostal;
        }

        public int getOriginPostal()
        {
            return originPostal;
        }

        public int getDestinationPostal()
        {
            return destinationPostal;
        }
    }
}
