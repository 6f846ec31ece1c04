/*
 * Applies the discount steps of an intra-country express rate to one package. The rate's
 * IntraCountryRateScale supplies the minimum charge, the weight-based discount break and the
 * maximum discount. The hub discount and per-piece minimum steps are empty here. applyDiscounts
 * ends by handing the collected discounts to setDiscountsAndRebates.
 */
using com.priravik.rate.express.Entities;
using com.priravik.rate.express.dao;
using System;
namespace com.priravik.rate.express.foreign
{

    public class IntraCountryDiscounter : ForeignDiscounter
    {
        public IntraCountryDiscounter(ForeignRate rate, InternalPackageRate pkgRate)
            : base(rate, pkgRate)
        {
        }

        public override void applyHubDiscountAndRebate()
        {
        }

        public override void applyPerPieceMin()
        {
        }

        public override String getDefaultBDTypesForODPair()
        {
            return "OTHR,POSTA,REGIO,";
        }

        /// <summary>
        /// Keeps the table's discount flag when it is F, N, Y or B, and otherwise uses the
        /// customer's maximum international discount flag. The dollar amount is capped at the table
        /// maximum unless the internal service code is 6, the flag is B or F, or the maximum is 0.
        /// For example, flag Y with a maximum of 500 and an amount of 800 gives 500; flag B keeps
        /// 800.
        /// </summary>
        private long getFlatDiscount(Weight billedWeight, long dollarDiscAmt)
        {
            IntraCountryRateScale table = ((IntraCountryRate)this.rate).rateTable;
            char discountFlag = table.getDiscountFlag();
            Customer customer = null;
            // List rating opens the customer table with one extra argument; both forms open
            // cust.tbl.
            if (this.rate.rater.isList())
                customer = (Customer)this.rate.rater.util.openTable("cust.tbl", java.lang.Class.FromType(typeof(CustomerDataComponent)), true, 999, "9999999");
            else
                customer = (Customer)this.rate.rater.util.openTable("cust.tbl", java.lang.Class.FromType(typeof(CustomerDataComponent)), true, 999);
            switch (discountFlag)
            {
                case 'F':
                case 'N':
                case 'Y':
                case 'B':

                    break;

                default:
                    discountFlag = customer.getMaximumIntlDiscFlag();
                    break;

            }
            long maxDisc = table.getMaximumDiscount();
            if (this.rate.internalServiceCode != 6 && discountFlag != 'B' && discountFlag != 'F' && maxDisc != 0 && dollarDiscAmt > maxDisc)
                dollarDiscAmt = maxDisc;
            return dollarDiscAmt;
        }

        public override void applyMinimumCharge()
        {
            applyMinimumCharge(((IntraCountryRate)this.rate).rateTable.getMinimumCharge());
        }

        /// <summary>
        /// The rate scale's discount break for the rated weight (its dollar discount capped by
        /// getFlatDiscount), the earned discount and the bonus discount, gathered onto the package
        /// with their rebates.
        /// </summary>
        public override void applyDiscounts()
        {
            IntraCountryRate intraRate = (IntraCountryRate)this.rate;
            IntraCountryRateScale_discountBreak tableBreak = intraRate.rateTable.getDiscountBreak(pkgRate.billingWeight.amount);
            // With no break for the billing weight, only the earned and bonus discounts apply.
            if (tableBreak != null)
            {
                DiscountBreak db = new DiscountBreak(tableBreak, pkgRate.billingWeight.amount);
                db.dollarDiscount = getFlatDiscount(pkgRate.billingWeight.toExternal(), db.dollarDiscount);
                applyBracketDiscount(db, intraRate.currencyCode);
            }
            applyEarnedDiscount(intraRate.edTable, intraRate.currencyCode);
            com.priravik.rate.service.@internal.Discount bonus = calculateBonusDiscount(intraRate.rater.request, intraRate.internalServiceCode, intraRate.rateZone, pkgRate.baseCharge);
            // A bonus of zero or less is not added.
            if (bonus != null && bonus.amount > 0)
                discounts.add(bonus);
            // Runs after every discount has been added, so it sees the full list.
            setDiscountsAndRebates();
        }
    }
}
