/*
 * Parses one detail line of a region file into a Region_dtl holding its State and ZipCode fields.
 * RegionDataAccess.load calls the static dllImport once per detail line, so parsing needs no
 * instance.
 */
using com.priravik.rate.service;


namespace com.priravik.rate.express.dao.dll
{
    public class Region_dtlDataAccess
    {

        private com.priravik.rate.service.DataAccessHelper helper;
        private static int MAX_NUMBER_OF_FIELDS;

        public Region_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = null;
            this.helper = helper;
        }


        /// <summary>Record layout: the Region_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"State", "ZipCode"
		};

		public static com.priravik.rate.express.Entities.Region_dtl dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.Region_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.Region_dtl(), line, FIELDS);
		}
    }

}
