/*
 * Gets an indexed list fuel entry for a ship date and an index date, both passed as strings, or
 * all entries with no filter.
 */
using com.priravik.rate.smartpost.Entities;

namespace com.priravik.rate.dao
{
    public interface SmartpostIndexedListFuelRepository {
        IndexedListFuel getIndexedListFuel( string shipDate, string indexDate );

        java.util.Hashtable getAllIndexedListFuel();
    }
}
