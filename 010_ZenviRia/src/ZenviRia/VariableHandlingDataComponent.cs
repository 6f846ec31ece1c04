/*
 * Moves variable-handling settings between Customer records in a DataSet and a list of
 * VariableHandling objects. Each record has fifteen such settings: an amount, a level and a type
 * for each of Express, Ground, TDExpress, TDGround and Smartpost. getAllVariableHandling reads the
 * rows of the first table and looks up each row's customer by meter number through
 * CustomerDataComponent. updateAllVariableHandling copies one set of values onto every list entry,
 * and updateAllVariableHandlingToDataset writes the entries back through UpdateCustomerDetails.
 * getVariablHandlingDetail finds one entry by meter number. The two DataSet methods log and
 * swallow exceptions, so a failure leaves a partial list or a partial update.
 */
using System;
using System.Collections;
using System.Data;
using DorreVel;
using PrivaRix;

namespace ZenviRia {
    /// <summary>
    /// Orders VariableHandling objects by MeterNbr, ascending, so that the sort and the binary
    /// search in getVariablHandlingDetail agree on the order; both arguments must be
    /// VariableHandling instances or the casts throw.
    /// </summary>
    internal class CompareVariableHandling : IComparer {
        #region IComparer Members

        public int Compare(object x, object y) {
            return (((VariableHandling)x).MeterNbr).CompareTo(((VariableHandling)y).MeterNbr);
        }

        #endregion
    }

    public class VariableHandlingDataComponent {
        /// <summary>
        /// Each component instance has its own logger, used by the catch blocks below.
        /// </summary>
        dbGARLATO errorlogging = new dbGARLATO();   //used for error logging

        /// <summary>
        /// getAllVariableHandling
        /// gets all Variable Handling from DataSet.
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <returns>AllVariableHandlingData</returns>
        public ArrayList getAllVariableHandling(DataSet ds) {
            // This list is returned even when an exception occurs, holding whatever was added
            // before the failure.
            ArrayList AllVariableHandlingData = new ArrayList();
            var customerDataComponent = new CustomerDataComponent();
            try {
                // A null DataSet or an empty first table gives an empty list; a DataSet with no
                // tables throws here, and that is caught and logged.
                if (ds != null && ds.Tables[0].Rows.Count > 0) {
                    foreach (DataRow dr in ds.Tables[0].Rows) {
                        var objVariableHandling = new VariableHandling();
                        Customer obj;
                        // The column name comes from the enum member's name, so the table must
                        // have a column named MeterNbr; the customer is looked up in the same
                        // DataSet.
                        obj = customerDataComponent.getCustomerDetail(dr[((CustomerColumns)CustomerColumns.MeterNbr).ToString()].ToString(), ds);
                        // Rows whose meter number has no customer are skipped without any log
                        // entry.
                        if (obj != null) {
                            objVariableHandling.MeterNbr = obj.MeterNbr;
                            objVariableHandling.ExpressVariableHandlingAmount = obj.ExpressVariableHandlingAmount;
                            objVariableHandling.ExpressVariableHandlingLevel = obj.ExpressVariableHandlingLevel;
                            objVariableHandling.ExpressVariableHandlingType = obj.ExpressVariableHandlingType;
                            objVariableHandling.GroundVariableHandlingAmount = obj.GroundVariableHandlingAmount;
                            objVariableHandling.GroundVariableHandlingLevel = obj.GroundVariableHandlingLevel;
                            objVariableHandling.GroundVariableHandlingType = obj.GroundVariableHandlingType;
                            objVariableHandling.TDExpressVariableHandlingAmount = obj.TDExpressVariableHandlingAmount;
                            objVariableHandling.TDExpressVariableHandlingLevel = obj.TDExpressVariableHandlingLevel;
                            objVariableHandling.TDExpressVariableHandlingType = obj.TDExpressVariableHandlingType;
                            objVariableHandling.TDGroundVariableHandlingAmount = obj.TDGroundVariableHandlingAmount;
                            objVariableHandling.TDGroundVariableHandlingLevel = obj.TDGroundVariableHandlingLevel;
                            objVariableHandling.TDGroundVariableHandlingType = obj.TDGroundVariableHandlingType;
                            objVariableHandling.SmartpostVariableHandlingAmount = obj.SmartpostVariableHandlingAmount;
                            objVariableHandling.SmartpostVariableHandlingLevel = obj.SmartpostVariableHandlingLevel;
                            objVariableHandling.SmartpostVariableHandlingType = obj.SmartpostVariableHandlingType;
                            // One entry is added per row that has a customer, so two rows with the
                            // same meter number give two entries.
                            AllVariableHandlingData.Add(objVariableHandling);
                        }
                    }
                }
            }
            catch (Exception ex) {
                // An exception ends the loop, so the remaining rows are not read.
                errorlogging.LogException("VariableHandlingDataComponent::getAllVariableHandling()::Exception message is " + ex.Message);
            }

            return AllVariableHandlingData;
        }

        /// <summary>
        /// getVariablHandlingDetail
        /// gets a particular VariablHandlingDetail from Arraylist.
        /// </summary>
        /// <param name="al"></param>
        /// <param name="sMeterNumber"></param>
        /// <returns></returns>
        public VariableHandling getVariablHandlingDetail(ArrayList al, string sMeterNumber) {
            // This object is both the search key and the result when nothing matches, so the
            // caller gets a non-null object with only MeterNbr set rather than null.
            VariableHandling objVariablHandling = new VariableHandling();
            IComparer myComparer = new CompareVariableHandling();
            // A non-numeric or out-of-range string throws here, and nothing in this method catches
            // it; a null string gives 0.
            objVariablHandling.MeterNbr = Convert.ToInt32(sMeterNumber);
            // The caller's list is sorted in place on every call, which changes its order;
            // BinarySearch needs a list sorted by the same comparer. For example, meters 300, 100,
            // 200 become 100, 200, 300, and a search for "200" finds index 1.
            al.Sort(myComparer);
            // A negative result means no match; if several entries share a meter number, which of
            // them is found is not fixed.
            int foundAt = al.BinarySearch(objVariablHandling, myComparer);
            if (foundAt >= 0) {
                // The returned object is the list element itself, so changes the caller makes to
                // it also change the list.
                objVariablHandling = (VariableHandling)al[foundAt];
            }
            return objVariablHandling;
        }

        /// <summary>
        /// updateAllVariableHandlingToDataset
        /// updates all VariablHandlings to entity dataset.
        /// </summary>
        /// <param name="ds">DataSet</param>
        /// <param name="al">Arraylist</param>
        public void updateAllVariableHandlingToDataset(DataSet ds, ArrayList al) {
            // Fresh helper per call; every lookup and update goes against the passed DataSet.
            var customerDataComponent = new CustomerDataComponent();
            try {
                for (int i = 0; i < al.Count; i++) {
                    VariableHandling obj = (VariableHandling)al[i];
                    // Null entries are skipped.
                    if (obj != null) {
                        Customer objCustomer;
                        // If this lookup returns null, the next assignment throws; that is logged
                        // below and stops processing of all later entries.
                        objCustomer = customerDataComponent.getCustomerDetail(obj.MeterNbr.ToString(), ds);
                        objCustomer.ExpressVariableHandlingAmount = obj.ExpressVariableHandlingAmount;
                        objCustomer.ExpressVariableHandlingLevel = obj.ExpressVariableHandlingLevel;
                        objCustomer.ExpressVariableHandlingType = obj.ExpressVariableHandlingType;
                        objCustomer.GroundVariableHandlingAmount = obj.GroundVariableHandlingAmount;
                        objCustomer.GroundVariableHandlingLevel = obj.GroundVariableHandlingLevel;
                        objCustomer.GroundVariableHandlingType = obj.GroundVariableHandlingType;
                        objCustomer.TDExpressVariableHandlingAmount = obj.TDExpressVariableHandlingAmount;
                        objCustomer.TDExpressVariableHandlingLevel = obj.TDExpressVariableHandlingLevel;
                        objCustomer.TDExpressVariableHandlingType = obj.TDExpressVariableHandlingType;
                        objCustomer.TDGroundVariableHandlingAmount = obj.TDGroundVariableHandlingAmount;
                        objCustomer.TDGroundVariableHandlingLevel = obj.TDGroundVariableHandlingLevel;
                        objCustomer.TDGroundVariableHandlingType = obj.TDGroundVariableHandlingType;
                        objCustomer.SmartpostVariableHandlingAmount = obj.SmartpostVariableHandlingAmount;
                        objCustomer.SmartpostVariableHandlingLevel = obj.SmartpostVariableHandlingLevel;
                        objCustomer.SmartpostVariableHandlingType = obj.SmartpostVariableHandlingType;
                        // Entries are written back one at a time in list order, and there is no
                        // rollback.
                        customerDataComponent.UpdateCustomerDetails(objCustomer, ds);
                    }
                }
            }
            catch (Exception ex) {
                // Entries written before a failure stay written in the DataSet.
                errorlogging.LogException("VariableHandlingDataComponent::updateAllVariableHandlingToDataset()::Exception message is " + ex.Message);
            }
        }
        /// <summary>
        /// updateAllVariableHandling
        /// updates all variable values to Arraylist.
        /// </summary>
        /// <param name="vh">VariableHandling</param>
        /// <param name="al">Arraylist</param>
        /// <returns>Arraylist</returns>
        public ArrayList updateAllVariableHandling(VariableHandling vh, ArrayList al) {
            // Gives every entry the same fifteen values taken from vh, while each entry keeps its
            // own MeterNbr; a null vh changes nothing, and a null list throws here without being
            // caught.
            for (int i = 0; i < al.Count; i++) {
                VariableHandling obj = (VariableHandling)al[i];
                if (obj != null && vh != null) {
                    obj.ExpressVariableHandlingAmount = vh.ExpressVariableHandlingAmount;
                    obj.ExpressVariableHandlingLevel = vh.ExpressVariableHandlingLevel;
                    obj.ExpressVariableHandlingType = vh.ExpressVariableHandlingType;
                    obj.GroundVariableHandlingAmount = vh.GroundVariableHandlingAmount;
                    obj.GroundVariableHandlingLevel = vh.GroundVariableHandlingLevel;
                    obj.GroundVariableHandlingType = vh.GroundVariableHandlingType;
                    obj.TDExpressVariableHandlingAmount = vh.TDExpressVariableHandlingAmount;
                    obj.TDExpressVariableHandlingLevel = vh.TDExpressVariableHandlingLevel;
                    obj.TDExpressVariableHandlingType = vh.TDExpressVariableHandlingType;
                    obj.TDGroundVariableHandlingAmount = vh.TDGroundVariableHandlingAmount;
                    obj.TDGroundVariableHandlingLevel = vh.TDGroundVariableHandlingLevel;
                    obj.TDGroundVariableHandlingType = vh.TDGroundVariableHandlingType;
                    obj.SmartpostVariableHandlingAmount = vh.SmartpostVariableHandlingAmount;
                    obj.SmartpostVariableHandlingLevel = vh.SmartpostVariableHandlingLevel;
                    obj.SmartpostVariableHandlingType = vh.SmartpostVariableHandlingType;
                }
            }
            // This is the same list instance that was passed in, with its entries changed in
            // place.
            return al;
        }

    }
}
