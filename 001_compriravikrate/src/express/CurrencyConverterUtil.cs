/*
 * Converts amounts from a table currency into a rated currency using fixed-point ratios. All
 * instances share two static collections: a list of table currencies that need conversion and a
 * map of ratio strings. The first construction fills both. Setting either currency calls refresh,
 * which picks the rated currency and ratio from the table currency alone. getRatedValue then
 * divides by that ratio.
 */
using System;
using System.Runtime.CompilerServices;
using java.util;
using com.priravik.rate.logging;
using com.priravik.rate.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
namespace com.priravik.rate.express {
    public class CurrencyConverterUtil {
        private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(CurrencyConverterUtil)).getName());
        /// <summary>
        /// Divisor with six implied decimal places. The value 1 means no conversion, and
        /// getRatedValue returns its input unchanged.
        /// </summary>
        public long ratedRatio;
        public string tableCurrency;
        public string ratedCurrency;
        [JavaFlags(0x8)]
        public static Hashtable currencyConversionRatios;
        [JavaFlags(0x8)]
        public static ArrayList ncuList;
        [JavaFlags(0x8)]
        public static bool initialized;
        public CurrencyConverterUtil(){
            ratedRatio = 1;
            tableCurrency = "";
            ratedCurrency = "";
            // Filling the collections is skipped once both are non-null, so later instances reuse
            // the shared data.
            if ((CurrencyConverterUtil.currencyConversionRatios == null) || (CurrencyConverterUtil.ncuList == null)) this.initConversionRatios();
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void initConversionRatios() {
            if (!CurrencyConverterUtil.initialized) {
                CurrencyConverterUtil.currencyConversionRatios = new Hashtable();
                CurrencyConverterUtil.ncuList = new ArrayList();
                // A table currency in this list is converted. refresh then looks up a ratio under
                // the code followed by "EUR".
                CurrencyConverterUtil.ncuList.add("AUS");
                CurrencyConverterUtil.ncuList.add("BFR");
                CurrencyConverterUtil.ncuList.add("DFL");
                CurrencyConverterUtil.ncuList.add("DMK");
                CurrencyConverterUtil.ncuList.add("DRA");
                CurrencyConverterUtil.ncuList.add("ESC");
                CurrencyConverterUtil.ncuList.add("FFR");
                CurrencyConverterUtil.ncuList.add("FIM");
                CurrencyConverterUtil.ncuList.add("IRL");
                CurrencyConverterUtil.ncuList.add("LFR");
                CurrencyConverterUtil.ncuList.add("LIT");
                CurrencyConverterUtil.ncuList.add("PTS");
                // Ratios are stored as digit strings and parsed by refresh. getRatedValue treats
                // each one as the rate times 1,000,000.
                CurrencyConverterUtil.currencyConversionRatios.put("AUSEUR", "13760300");
                CurrencyConverterUtil.currencyConversionRatios.put("BFREUR", "40339900");
                CurrencyConverterUtil.currencyConversionRatios.put("DFLEUR", "2203710");
                CurrencyConverterUtil.currencyConversionRatios.put("DMKEUR", "1955830");
                CurrencyConverterUtil.currencyConversionRatios.put("DRAEUR", "340750000");
                CurrencyConverterUtil.currencyConversionRatios.put("ESCEUR", "200482000");
                CurrencyConverterUtil.currencyConversionRatios.put("FFREUR", "6559570");
                CurrencyConverterUtil.currencyConversionRatios.put("FIMEUR", "5945730");
                CurrencyConverterUtil.currencyConversionRatios.put("IRLEUR", "787564");
                CurrencyConverterUtil.currencyConversionRatios.put("LFREUR", "40339900");
                CurrencyConverterUtil.currencyConversionRatios.put("LITEUR", "1936270000");
                CurrencyConverterUtil.currencyConversionRatios.put("PTSEUR", "166386000");
            }
        }
        public virtual void setRatedCurrency(String rCurrency) {
            this.ratedCurrency = rCurrency;
            // refresh sets ratedCurrency again from the table currency, so the value passed in
            // here does not stay.
            this.refresh();
        }
        public virtual String getRatedCurrency() {
            return this.ratedCurrency;
        }
        public virtual void setTableCurrency(String tCurrency) {
            this.tableCurrency = tCurrency;
            this.refresh();
        }
        public virtual String getTableCurrency() {
            return this.tableCurrency;
        }
        public virtual long getCurrencyExchange() {
            // Hands the raw ratio to ExpressRounding with 6 and 1 as the other arguments.
            return ExpressRounding.roundCurrency(this.ratedRatio, 6, 1);
        }
        public virtual long getRatedValue(long tableValue) {
            // The table currency is not converted, so the value needs no scaling.
            if (this.ratedRatio == 1) return tableValue;
            long ratedValue = tableValue*1000000;
            // The value is scaled by 1,000,000 to match the ratio's six implied decimals, then
            // divided and rounded. Ratio 2,500,000 with value 1000 gives 1,000,000,000 / 2,500,000
            // = 400. tableValue must stay below about 9.2e12 so that the product fits in a long.
            ratedValue = java.lang.Math.round(((double)ratedValue)/((double)this.ratedRatio));
            CurrencyConverterUtil.logger.debug((new java.lang.StringBuffer()).append("Converted value ").append(tableValue).append(" ").append(this.tableCurrency).append(" to ").append(ratedValue).append(" ").append(this.ratedCurrency).append(" using ratio ").append(this.ratedRatio).ToString());
            return ratedValue;
        }
        public virtual bool isNCU() {
            if (CurrencyConverterUtil.ncuList.contains(this.tableCurrency)) return true;
            return false;
        }
        public virtual void refresh() {
            // The rated currency always follows the table currency: "EUR" for a listed currency,
            // with the ratio looked up under the table code plus "EUR", as in "DMKEUR". Any other
            // currency gives itself with ratio 1.
            if (this.isNCU()) {
                this.ratedCurrency = "EUR";
                this.ratedRatio = Text.parseLong(System.Convert.ToString(CurrencyConverterUtil.currencyConversionRatios.get(((Object)(((this.tableCurrency) + (this.ratedCurrency)))))));
            } else {
                this.ratedCurrency = this.tableCurrency;
                this.ratedRatio = 1;
            }
        }
        public static void main(String[] args) {
            // Sample driver that prints converted values for several table currencies through the
            // same instance.
            CurrencyConverterUtil c = new CurrencyConverterUtil();
            c.setRatedCurrency("EUR");
            c.setTableCurrency("FFR");
            System.Console.Out.WriteLine("" + c.getRatedValue(33500));
            c.setTableCurrency("IRL");
            System.Console.Out.WriteLine("" + c.getRatedValue(5820));
            c.setTableCurrency("AUS");
            System.Console.Out.WriteLine("" + c.getRatedValue(16000));
            c.setTableCurrency("AUS");
            System.Console.Out.WriteLine("" + c.getRatedValue(20000));
            Utilities.cleanupAfterMainReturns();
        }
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][JavaFlags(4227077)]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this);
            // Returns the shallow copy made by base.MemberwiseClone, so it shares the static
            // tables and copies the three instance fields.
            return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }
        static CurrencyConverterUtil() {
            // Creating an instance here runs the instance constructor during type initialization,
            // so the shared ratio map and list are filled before any other code uses the class.
            CurrencyConverterUtil.logger = Logger.getLogger(ObjectImpl.getClass(new CurrencyConverterUtil()).ToString());
        }
    }
}
