/*
 * Exercises the customer data component through the dataset the customer screens use: the
 * customers plus three tables that are loaded separately and renamed. AddCustomer inserts a full
 * customer with one ICTL status row and saves it. Each test then reloads a fresh dataset to check
 * reads, edits, a delete that also drops the ICTL status, and a delete and an insert carried in
 * one save. A final test covers postal-code lookups. Being in the "Data" collection, these tests
 * share the one install fixture and don't run in parallel with the other Data tests. Each test
 * uses its own meter numbers because the database outlives a single test.
 */
using System;
using System.Data;
using DorreVel;
using Xunit;
using ZenviRia;

namespace Backend.Tests.Data
{
    [Collection("Data")]
    public class CustomerTests
    {
        /// <summary>The customer screens' dataset: the customers plus the ICTL and reconcile tables.</summary>
        internal static DataSet ScreenSet(CustomerDataComponent cdc)
        {
            // The customers dataset is the base. Each extra table is renamed before it is added
            // because code below looks it up by name, for example ds.Tables["ICTLStatus"].
            DataSet ds = cdc.getAllCustomers();
            DataTable t = cdc.getAllICTLStatus();
            t.TableName = "ICTLStatus";
            ds.Tables.Add(t);
            t = cdc.getAllICTLEntries();
            t.TableName = "ICTLEntries";
            ds.Tables.Add(t);
            t = cdc.getAllReconcileStatus();
            t.TableName = "ReconcileStatus";
            ds.Tables.Add(t);
            return ds;
        }

        /// <summary>
        /// Builds a fresh screen dataset, inserts the customer, adds its check-digit flag and
        /// writes everything with one updateAllCustomers call. DemandTests also uses this to seed
        /// meters.
        /// </summary>
        internal static void AddCustomer(int meter, string account, string icltCheckDigitRemoval)
        {
            CustomerDataComponent cdc = new CustomerDataComponent();
            DataSet ds = ScreenSet(cdc);
            Customer c = new Customer();
            c.MeterNbr = meter;
            c.CustNbr = account;
            c.CustNm = "Shipper " + meter;
            c.CityNm = "Memphis";
            c.OrigCntryCd = "US";
            c.PstlCd = "38118";
            c.ForceCloseTime = new TimeSpan(17, 30, 0);
            cdc.InsertCustomerToDataset(c, ds);
            // The values are positional: meter number, the EAN.CHECK_DIGIT_REMOVAL key, then the
            // flag.
            ds.Tables["ICTLStatus"].Rows.Add(meter, "EAN.CHECK_DIGIT_REMOVAL", icltCheckDigitRemoval);
            cdc.updateAllCustomers(ds);
        }

        [Fact]
        public void CustomerAddedChangedAndSavedIsReadBack()
        {
            AddCustomer(1001, "123456785", "Y");
            CustomerDataComponent cdc = new CustomerDataComponent();
            DataSet ds = ScreenSet(cdc);
            // The meter is passed as a string. The ICTL flags come back in ICTLFlags1, whose first
            // row holds the "Y" added by AddCustomer.
            Customer loaded = cdc.getCustomerDetail("1001", ds);
            Assert.Equal("Shipper 1001", loaded.CustNm);
            Assert.Equal(new TimeSpan(17, 30, 0), loaded.ForceCloseTime);
            Assert.Equal("Y", loaded.ICTLFlags1.Rows[0]["ICTLStatus"]);

            loaded.CityNm = "Nashville";
            // UpdateCustomerDetails only changes the dataset and updateAllCustomers writes it. The
            // read-back uses a newly loaded dataset, so it proves the change was persisted.
            cdc.UpdateCustomerDetails(loaded, ds);
            cdc.updateAllCustomers(ds);
            Assert.Equal("Nashville", cdc.getCustomerDetail("1001", ScreenSet(cdc)).CityNm);
        }

        [Fact]
        public void CustomerDeletedFromTheScreenIsGoneWithItsIctlStatus()
        {
            AddCustomer(1009, "123456785", "Y");
            CustomerDataComponent cdc = new CustomerDataComponent();
            DataSet ds = ScreenSet(cdc);
            cdc.DeleteCustomerFromDataset(1009, ds);
            cdc.updateAllCustomers(ds);

            ds = ScreenSet(cdc);
            // Table 0 is the customers table from getAllCustomers; rows are filtered by its
            // MeterNumber column.
            Assert.Empty(ds.Tables[0].Select("MeterNumber = 1009"));
            Assert.Empty(ds.Tables["ICTLStatus"].Select("MeterNumber = 1009"));
        }

        [Fact]
        public void CustomerDeletedAndAnotherAddedInOneSaveAreBothWritten()
        {
            AddCustomer(1011, "123456785", "Y");
            CustomerDataComponent cdc = new CustomerDataComponent();
            DataSet ds = ScreenSet(cdc);
            cdc.DeleteCustomerFromDataset(1011, ds);
            Customer c = new Customer();
            c.MeterNbr = 1012;
            c.CustNbr = "123456785";
            c.CustNm = "Shipper 1012";
            cdc.InsertCustomerToDataset(c, ds);
            // A single save carries both the deleted row for 1011 and the added row for 1012.
            cdc.updateAllCustomers(ds);

            ds = ScreenSet(cdc);
            Assert.Empty(ds.Tables[0].Select("MeterNumber = 1011"));
            Assert.Equal("Shipper 1012", cdc.getCustomerDetail("1012", ds).CustNm);
        }

        [Fact]
        public void PostalCodesAreCheckedByThePostalService()
        {
            ZipValidation zip = new ZipValidation();
            // A US code resolves to its state, a lower-case Canadian code comes back upper-cased
            // with a space, and an unmatched US code gives an empty string.
            Assert.Equal("TN", zip.StateRequest("123456785", "1001", "1001", "US", "38118"));
            Assert.Equal("M5V 2T6", zip.CleanedPostalCode("123456785", "1001", "1001", "CA", "ON", "m5v2t6"));
            Assert.Equal("", zip.ZipRequest("123456785", "1001", "1001", "US", "TN", "00000", "Nowhere"));
        }
    }
}
