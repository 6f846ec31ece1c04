using System;

namespace com.priravik.rate.express.Entities
{
    /// <summary>  
    /// FuelRegionType isn't used in devifsc.dll, but it is part of the TableMaintenance
    /// so it needs to be available for import and export to database.
    /// </summary>
    public class FuelRegionType
    {
        /// <summary>
        /// The type works as a fixed set of named instances, because the constructor is private.
        /// </summary>
        private readonly String name;
        // The names are the region letters of the fuel lookup keys (DynamicFuelRepository.getProductSpecificRegionKey).
        public static readonly FuelRegionType DOMESTIC = new FuelRegionType("D");
        public static readonly FuelRegionType INTERNATIONAL = new FuelRegionType("I");
        public static readonly FuelRegionType PR_NORTHBOUND = new FuelRegionType("N");
        public static readonly FuelRegionType PR_SOUTHBOUND = new FuelRegionType("S");
        private FuelRegionType(String name)
        {
            this.name = name;
        }
        public override String ToString()
        {
            // The name given at construction is the text form.
            return name;
        }
    }
}
