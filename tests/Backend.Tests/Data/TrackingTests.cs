/*
 * Saves and reads back tracking number ranges for express meters, ground accounts and future
 * returns ranges. It goes through TrackingNumberDataComponent and, in two tests, directly through
 * the db classes. Each test uses its own meter or account number so rows in the shared database do
 * not collide.
 */
using System;
using System.Data;
using DorreVel;
using PrivaRix;
using Xunit;
using ZenviRia;

namespace Backend.Tests.Data
{
    [Collection("Data")]
    public class TrackingTests
    {
        // An unused express range of type C, 700000000010 to 700000009999, for the meter.
        static ExpressTrackingNumber ExpressRange(int meter)
        {
            ExpressTrackingNumber etn = new ExpressTrackingNumber();
            etn.MeterNumber = meter;
            etn.Type = "C";
            etn.CurrentTrackingNumber = "700000000010";
            etn.StartTrackingNumber = "700000000010";
            etn.EndTrackingNumber = "700000009999";
            return etn;
        }

        [Fact]
        public void ExpressRangeIsAddedThenAdvanced()
        {
            TrackingNumberDataComponent tnc = new TrackingNumberDataComponent();
            ExpressTrackingNumber etn = ExpressRange(3001);
            // The range is added to the component's own set and then written by
            // updateAllExpressTracking.
            tnc.InsertExpressTrackingToDataset(etn);
            tnc.updateAllExpressTracking();
            Assert.Equal("700000009999", tnc.getExpressTrackingNumbersDetail(3001, "C").EndTrackingNumber);

            etn.CurrentTrackingNumber = "700000000020";
            // The advanced current number is applied to a freshly read set for meter 3001 and then
            // written.
            tnc.updateExpressTrackingDetail(etn, tnc.getAllExpressTrackingNumbers(3001));
            tnc.updateAllExpressTracking();
            Assert.Equal("700000000020", tnc.getExpressTrackingNumbersDetail(3001, "C").CurrentTrackingNumber);
        }

        [Fact]
        public void ExpressRangeSavedFromAStaleCopyReportsTheFailure()
        {
            ExpressTrackingNumber etn = ExpressRange(3101);
            dbExpressTrackingNumber db = new dbExpressTrackingNumber();
            db.InsertTrackingNumber(etn);
            // Both copies are read before either is saved, so the second one becomes stale once
            // the first is written.
            DataSet first = db.getAllExpressTracking(3101);
            DataSet second = db.getAllExpressTracking(3101);
            first.Tables[0].Rows[0]["CurrentTrackingNumber"] = "700000000020";
            db.updateAllExpressTracking(first, 3101);

            second.Tables[0].Rows[0]["CurrentTrackingNumber"] = "700000000030";
            // The update from the stale copy throws DBConcurrencyException, as an ADO.NET adapter
            // does when an update changes no row. The stored value stays at the first copy's
            // 700000000020.
            Assert.Throws<DBConcurrencyException>(() => db.updateAllExpressTracking(second, 3101));
            Assert.Equal("700000000020", db.getAllExpressTracking(3101).Tables[0].Rows[0]["CurrentTrackingNumber"]);
        }

        [Fact]
        public void GroundAccountRangeIsSavedPerAccount()
        {
            TrackingNumberDataComponent tnc = new TrackingNumberDataComponent();
            // Ground ranges are read and saved per ground account, not per meter.
            DataSet ds = tnc.getMultiGrndTrackingNumber(5001);
            MultiGrndTrackingRange range = new MultiGrndTrackingRange();
            range.GroundAccountNumber = 5001;
            range.Type = "C";
            range.CurrentTrackingNumber = "100";
            range.StartTrackingNumber = "100";
            range.EndTrackingNumber = "999";
            range.LastModified = DateTime.Now;
            tnc.InsertMultiGroundTrackingToDataset(range, ds);
            tnc.updateAllMultiGroundTrackingRange(ds);

            MultiGrndTrackingRange back = tnc.getMultiGroundTrackingRangeDetail(tnc.getMultiGrndTrackingNumber(5001), 5001);
            Assert.Equal("999", back.EndTrackingNumber);
            // No row comes back for account 5002, so the read is filtered by account.
            Assert.Equal(0, tnc.getMultiGrndTrackingNumber(5002).Tables[0].Rows.Count);
        }

        [Fact]
        public void FutureReturnsRangeDeletedFromTheGridIsGoneFromTheDatabase()
        {
            SmartpostReturnsTrackingNumber future = new SmartpostReturnsTrackingNumber();
            future.MeterNumber = 6001;
            future.ReturnsAccountNumber = "723456781";
            future.Type = "F";
            future.FutureStartConfirmationNumber = "9100000000";
            future.FutureEndConfirmationNumber = "9100009999";
            // The future range of type F is inserted directly through the db class, so the
            // component below reads it from the database.
            new dbSmartPostReturnsTrackingNumber().insertSmartpostReturnsTrackingNumber(future);

            TrackingNumberDataComponent tnc = new TrackingNumberDataComponent();
            DataSet ds = tnc.getAllSmartPostReturnAccountTrackingNumbers(6001, "F");
            Assert.Equal(1, ds.Tables[0].Rows.Count);
            // Removes row 0 of the set just read, which holds the one range counted above.
            tnc.deleteSPReturnTrkNbrs(future, ds, 0, "", "F");
            // The deletion only reaches the database when updateAllSmartPostReturnsTracking runs.
            // The test passes an empty Customer to it.
            tnc.updateAllSmartPostReturnsTracking(new Customer());

            Assert.Equal(0, new dbSmartPostReturnsTrackingNumber().getAllSmartpostReturnsTrackingNumbers(6001, "F").Tables[0].Rows.Count);
        }
    }
}
