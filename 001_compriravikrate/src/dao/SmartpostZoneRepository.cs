/*
 * Looks up zones between an origin and a destination country; a single Zone also needs the origin
 * and destination postal codes.
 */
using Zone = com.priravik.rate.smartpost.Entities.Zone;

namespace com.priravik.rate.dao
{
    public interface SmartpostZoneRepository
    {
        Zone getZone(string originCountry,
                                         string destinationCountry,
                                         string originPostal,
                                         string destinationPostal);

        /// <summary>
        /// Filters only by the two countries and returns a java.util.Hashtable.
        /// </summary>
        java.util.Hashtable getAllZones(string originCountry,
                                         string destinationCountry);
    }
}
