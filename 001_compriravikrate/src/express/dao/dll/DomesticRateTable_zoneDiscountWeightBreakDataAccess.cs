/*
 * Reads one rate table file into a DomesticRateTable_zoneDiscountWeightBreak. The first data line
 * is split into the record's fields by dllImport using FIELDS. That line and each later line are
 * then given, with the record, to SpecialTables.handleDiscountAmtWeight. IOException while opening
 * or reading becomes RatingException with code 999.
 */
using System;
using System.IO;
using System.Collections;
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll
{
    public partial class DomesticRateTable_zoneDiscountWeightBreakDataAccess
    {
        private com.priravik.rate.service.DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS;
        public DomesticRateTable_zoneDiscountWeightBreakDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            this.helper = helper;
        }
        public virtual 
        com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreak
         load(System.String filename)
        {
            com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreak  retval = null;
            System.IO.StreamReader  is_Renamed = null;
            try 
            {
                System.String low = filename.ToLower();
                // The suffix test is case-insensitive: "rates" becomes "rates.tbl", while
                // "RATES.FUT" and "rates.new" stay as given.
                if (!low.EndsWith(".tbl") && !low.EndsWith(".new") && !low.EndsWith(".fut"))
                    filename = new System.Text.StringBuilder().Append(filename).Append(".tbl").ToString();
                // The file is decoded with the platform's default encoding.
                is_Renamed = new System.IO.StreamReader(filename, System.Text.Encoding.Default);
            }
            catch (System.IO.IOException ex)
            {
				throw new RatingException(999,ex.Message);
            }
            try 
            {
                System.String in_Renamed = is_Renamed.ReadLine();
                // A first line starting with "default" is skipped, and only one line is skipped
                // this way; the next line becomes the record line.
                if (in_Renamed.StartsWith("default"))
                    in_Renamed = is_Renamed.ReadLine();
                retval = dllImport(in_Renamed);
                ArrayList v = new ArrayList();
                // The record line goes into the list too, so handleDiscountAmtWeight sees it as
                // element 0 and the rest of the file after it.
                v.Add(in_Renamed);
                // Peek returns -1 at end of stream, so this reads every remaining line.
                while (is_Renamed.Peek() >= 0)
                {
                    in_Renamed = is_Renamed.ReadLine();
                    if (in_Renamed == null)
                    {
                        break;
                    }
                    v.Add(in_Renamed);
                }
                com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreak rate = retval;
                ArrayList linesv = v;
                SpecialTables.handleDiscountAmtWeight(rate, (System.String[])((System.String[]) linesv.ToArray(typeof(System.String))));
            }
            catch (System.IO.IOException e)
            {
                throw new RatingException(999, e.Message);
            }
            try 
            {
                // An IOException on close is ignored so the loaded record is still returned.
                is_Renamed.Close();
            }
            catch (System.IO.IOException)
            {
            }
            return retval;
        }
		
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override System.String ToString()
        {
            return GetType().FullName;
        }

        /// <summary>Record layout: the DomesticRateTable_zoneDiscountWeightBreak fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"DiscountType", "DiscountMethod", "DefaultDiscount", "RebateAmount"
		};

		/// <summary>
		/// Fills a new record from a single line, setting the fields named in FIELDS in that order.
		/// </summary>
		public static com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreak dllImport(string line)
		{
			return (com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreak)RecordFields.fill(new com.priravik.rate.express.Entities.DomesticRateTable_zoneDiscountWeightBreak(), line, FIELDS);
		}
    }
}
