/*
 * Answers zone lookups for an origin and destination country and postal code by delegating to a
 * ground zone repository. It fetches that repository lazily from the DataRepositoryFactory on the
 * first getZone call and reuses it afterwards.
 */
using System;
using com . priravik . rate . dao;
using com . priravik . rate . ground . Entities;
using com . ms . vjsharp . cor;
namespace com . priravik . rate . ground . dao {
    public class ZoneDataComponent {
        private GroundZoneRepository zoneRepository = null;
        private DataRepositoryFactory dataRepositoryFactory = null;
        public   ZoneDataComponent ( DataRepositoryFactory dataRepositoryFactory ) {
            this . dataRepositoryFactory = dataRepositoryFactory;
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual Zone getZone ( String originCountry , String destinationCountry , String originPostal , String destinationPostal ) {
            ZoneDataComponent self = this;
            // The factory is asked only while zoneRepository is null, so a non-null repository is
            // fetched once per instance; construction itself does no data access.
            if (zoneRepository == null) self . setUpRepository ( );
            return zoneRepository . getZone ( originCountry , destinationCountry , originPostal , destinationPostal );
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        private void setUpRepository() {
            zoneRepository = dataRepositoryFactory . getGroundZoneRepository ( );
        }
        [JavaFlags(4227077)]
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
public override string ToString() => com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
}
