/*
 * Keeps tracking-number ranges in memory as DataSets and moves them between an editing caller and
 * the database classes for Express, ground, multi-account ground, SmartPost and SmartPost returns
 * numbers. Static Hashtables keyed by int meter number cache one DataSet per meter. The get
 * methods fill these caches on first use, and the update, map, copy, insert and delete methods
 * change rows in place. The updateAll methods then walk a cache and send rows to the database by
 * RowState: an update for each Modified row, an insert for each Added row, then AcceptChanges and
 * a whole-set save. Methods with a try log any exception through errorlogging and return, so
 * callers get null or default objects instead of exceptions.
 */
using System;
using System.Data;
using System.Collections;
using DorreVel;
using PrivaRix;

namespace ZenviRia
{
    /// <summary>
    /// Every cache field is static, so all instances share the same cached DataSets, while
    /// StrMeterNbr and the logger belong to each instance. Cache entries are only added or replaced
    /// in this class, never removed, so a meter's set and its unsaved edits persist until a
    /// ReAssigning or update method replaces the entry.
    /// </summary>
    public class TrackingNumberDataComponent
    {
        /// <summary>
        /// Filled by getGroundSmartPostTrackingNumbers, and only the first row of its first table
        /// is read or edited. updateGroundSmartPostTrackingDetail and
        /// updateAllGroundSmartPostTracking do nothing while it is null, so that getter must run
        /// before them.
        /// </summary>
        static DataSet _dsGroundTracking = null;

        // Keeps the id and dataset objects
        static Hashtable htExpress = new Hashtable();

        /// <summary>
        /// Set by getMultiGrndTrackingNumber and returned to the caller. If a reload throws, the
        /// previous contents are returned unchanged.
        /// </summary>
        static DataSet _dsMultiGroundTracking = null;

        // Keeps the id and dataset objects
        static Hashtable htSmartPostRegular = new Hashtable();

        /// <summary>
        /// Per-meter SmartPost cache that the SmartPost get, detail, update, insert and reassign
        /// methods share. Keys are boxed ints, so a lookup must also pass an int for the Hashtable
        /// to match the key.
        /// </summary>
        static Hashtable htSmartPostIMPB = new Hashtable();

        /// <summary>
        /// Walked first by updateAllSmartPostReturnsTracking, which writes each meter's deletions,
        /// prunes the deleted rows and then saves the rest.
        /// </summary>
        static Hashtable htSPReturnsTrkNumbersRegularCurrent = new Hashtable();


        /// <summary>
        /// Cache for type "C" returns ranges. It is filled by
        /// getAllSmartPostReturnAccountTrackingNumbers and overwritten by deleteSPReturnTrkNbrs
        /// when it is called with "C".
        /// </summary>
        static Hashtable htSPReturnsTrkNumbersIMPBCurrent = new Hashtable();

        static Hashtable htSPRTrkNbrsRegularFuture = new Hashtable();

        /// <summary>
        /// Cache for type "F" returns ranges. It is filled for "F" and overwritten by
        /// deleteSPReturnTrkNbrs for any type other than "C".
        /// </summary>
        static Hashtable htSPRTrkNbrsIMPBFuture = new Hashtable();

        public DataSet getAllExpressTrackingNumbers(int iMeterNumber)
        {
            // A Hashtable indexer returns null for a missing key, so ds is null whenever this
            // meter is not cached yet.
            DataSet ds = (DataSet)htExpress[iMeterNumber];

            try
            {
                // Only an absent key triggers a load. A meter cached with an empty or null set is
                // returned as is, unlike AllExpressTrackingNumbers, which reloads empty sets.
                if (!htExpress.ContainsKey(iMeterNumber))
                {
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        dbExpressTrackingNumber dbETN = new dbExpressTrackingNumber();
                        ds = dbETN.getAllExpressTracking(iMeterNumber);
                        // The loaded set is cached even when it is empty or null. Later calls for
                        // this meter then skip the database until
                        // ReAssigningTrackingNumberSettings or updateExpressTrackingDetail
                        // replaces the entry.
                        htExpress.Add(iMeterNumber, ds);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The caller gets whatever ds held at that
                // point, which may be null.
                errorlogging.LogException("TrackingNumberDataComponent::getAllExpressTrackingNumbers()::Exception message is " + ex.Message.ToString());
            }

            return ds;
        }


        /// <summary>
        /// Builds an ExpressTrackingNumber for one meter and type from the cached set, or from a
        /// database read that is not cached when the meter has no entry. Type "C" fills the
        /// current, start and end numbers, and "F" puts the row's start and end into the Future
        /// fields. Any other type fills only the shared fields, and with no matching row the object
        /// keeps its default values.
        /// </summary>
        public ExpressTrackingNumber getExpressTrackingDetail(int iMeterNumber, string sType)
        {
            ExpressTrackingNumber etn = new ExpressTrackingNumber();
            dbExpressTrackingNumber dbETN = new dbExpressTrackingNumber();
            DataSet ds = (DataSet)htExpress[iMeterNumber];

            if (ds == null)
            {
                ds = dbETN.getAllExpressTracking(iMeterNumber);
            }

            if (ds != null && ds.Tables.Count > 0)
            {
                string strFind = ExpressTrackingNumberColumns.MeterNumber.ToString() + "," + ExpressTrackingNumberColumns.Type.ToString();
                // Sorting the view on MeterNumber, then Type, lets Find take the two key values in
                // that order. Find returns the row's index in the sorted view, or -1.
                DataView dv = new DataView(ds.Tables[0], "", strFind, DataViewRowState.CurrentRows);
                int iRowIndex = dv.Find(new object[] { iMeterNumber, sType });

                if (iRowIndex != -1)
                {

                    if (sType == "C")
                    {
                        etn.CurrentTrackingNumber = dv[iRowIndex][ExpressTrackingNumberColumns.CurrentTrackingNumber.ToString()].ToString();
                        etn.StartTrackingNumber = dv[iRowIndex][ExpressTrackingNumberColumns.StartTrackingNumber.ToString()].ToString();
                        etn.EndTrackingNumber = dv[iRowIndex][ExpressTrackingNumberColumns.EndTrackingNumber.ToString()].ToString();
                    }
                    else if (sType == "F")
                    {
                        etn.FutureStartTrackingNumber = dv[iRowIndex][ExpressTrackingNumberColumns.StartTrackingNumber.ToString()].ToString(); 
                        etn.FutureEndTrackingNumber = dv[iRowIndex][ExpressTrackingNumberColumns.EndTrackingNumber.ToString()].ToString(); 
                    }

                    // MeterNumber2 links this meter to another meter whose numbers are used
                    // instead. An empty string is read as 0, and DBNull leaves the default.
                    if (dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber2.ToString()] != System.DBNull.Value)
                        etn.MeterNumber2 = Convert.ToInt32(dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber2.ToString()].Equals("") ? "0" : dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber2.ToString()]);

                    //recursively get the tracking numbers of another account based on the account number
                    if (etn.MeterNumber2 != iMeterNumber && etn.MeterNumber2 != 0)
                    {
                        // The linked meter's result replaces etn entirely, so its tracking numbers
                        // are what this call returns. The link is followed until a row's
                        // MeterNumber2 is its own meter, 0, or has no match. Example: meter 100
                        // with MeterNumber2 200 returns meter 200's numbers for the same type.
                        etn = getExpressTrackingDetail(etn.MeterNumber2,sType);
                        // The recursive result carries the linked meter's own link, so this row's
                        // MeterNumber2 is written back. The lines below also take MeterNumber,
                        // Sequence and Type from this row, so meter 100 keeps its own identity
                        // with meter 200's numbers.
                        etn.MeterNumber2 = Convert.ToInt32(dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber2.ToString()].Equals("") ? "0" : dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber2.ToString()]);
                    }

                    // When the column is non-null, LastModified is set to the current time, not
                    // the stored value. getExpressTrackingNumbersDetail returns the stored value
                    // instead.
                    if (dv[iRowIndex][ExpressTrackingNumberColumns.LastModified.ToString()] != System.DBNull.Value)
                        etn.LastModified = DateTime.Now;
                    if (dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber.ToString()] != System.DBNull.Value)
                        etn.MeterNumber = Convert.ToInt32(dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber.ToString()].Equals("") ? "0" : dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber.ToString()]);
                    if (dv[iRowIndex][ExpressTrackingNumberColumns.Sequence.ToString()] != System.DBNull.Value)
                        etn.Sequence = Convert.ToInt32(dv[iRowIndex][ExpressTrackingNumberColumns.Sequence.ToString()].Equals("") ? "0" : dv[iRowIndex][ExpressTrackingNumberColumns.Sequence.ToString()]);
                    etn.Type = dv[iRowIndex][ExpressTrackingNumberColumns.Type.ToString()].ToString();
                }
            }

            return etn;

        }

        /// <summary>
        /// Reloads the ground set from the database on every call. This replaces the shared
        /// _dsGroundTracking and drops any unsaved edits in it, and the method then copies the
        /// first row into a new GroundTrackingNumber.
        /// </summary>
        public GroundTrackingNumber getGroundSmartPostTrackingNumbers()
        {
            
            GroundTrackingNumber gtn = new GroundTrackingNumber();
            dbGroundTrackingNumber dbGrn = new dbGroundTrackingNumber();
            try
            {


                _dsGroundTracking = dbGrn.getAllGroundTracking();

                // With no table or no rows, the returned object keeps its defaults.
                if (_dsGroundTracking != null && _dsGroundTracking.Tables.Count > 0 && _dsGroundTracking.Tables[0].Rows.Count > 0)
                {

                    gtn.CurrentTrackingNumber = _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentTrackingNumber.ToString()].ToString();
                    gtn.StartTrackingNumber = _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartTrackingNumber.ToString()].ToString();
                    gtn.EndTrackingNumber = _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndTrackingNumber.ToString()].ToString();
                    if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.LastModified.ToString()] != System.DBNull.Value)
                        gtn.LastModified = Convert.ToDateTime(_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.LastModified.ToString()]);
                    // Numeric columns map an empty string to 0 and leave the default for DBNull. A
                    // non-numeric string makes Convert.ToInt32 throw, and the catch logs it and
                    // returns the object with the fields filled so far.
                    if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentShipmentNumber.ToString()] != System.DBNull.Value)
                        gtn.CurrentShipmentNumber = Convert.ToInt32(_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentShipmentNumber.ToString()].Equals("") ? "0" : _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentShipmentNumber.ToString()]);
                    if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartShipmentNumber.ToString()] != System.DBNull.Value)
                        gtn.StartShipmentNumber = Convert.ToInt32(_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartShipmentNumber.ToString()].Equals("") ? "0" : _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartShipmentNumber.ToString()]);
                    if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndShipmentNumber.ToString()] != System.DBNull.Value)
                        gtn.EndShipmentNumber = Convert.ToInt32(_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndShipmentNumber.ToString()].Equals("") ? "0" : _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndShipmentNumber.ToString()]);
                    if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentConfirmationNumber.ToString()] != System.DBNull.Value)
                        gtn.CurrentConfirmationNumber = Convert.ToInt32(_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentConfirmationNumber.ToString()].Equals("") ? "0" : _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentConfirmationNumber.ToString()]);
                    if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartConfirmationNumber.ToString()] != System.DBNull.Value)
                        gtn.StartConfirmationNumber = Convert.ToInt32(_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartConfirmationNumber.ToString()].Equals("") ? "0" : _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartConfirmationNumber.ToString()]);
                    if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndConfirmationNumber.ToString()] != System.DBNull.Value)
                        gtn.EndConfirmationNumber = Convert.ToInt32(_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndConfirmationNumber.ToString()].Equals("") ? "0" : _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndConfirmationNumber.ToString()]);

                }
                }
            catch (Exception ex)
            {
                errorlogging.LogException("TrackingNumberDataComponent::getGroundSmartPostTrackingNumbers()::Exception message is " + ex.Message.ToString());
            }

            return gtn;
        }

        /// <summary>
        /// Writes one record straight to the database, bypassing the cache and its RowState
        /// tracking.
        /// </summary>
        public void InsertExpressTracking(ExpressTrackingNumber etn)
        {
            dbExpressTrackingNumber dbETN = new dbExpressTrackingNumber();
            dbETN.InsertTrackingNumber(etn);
        }

        /// <summary>
        /// Copies an edited ExpressTrackingNumber into the matching row of the given set and makes
        /// that set the meter's cache entry, so updateAllExpressTracking will save it.
        /// </summary>
        public void updateExpressTrackingDetail(ExpressTrackingNumber etn, DataSet ds)
        {
            DataColumn[] pKey = new DataColumn[1];

            if (ds != null && ds.Tables.Count > 0)
            {
                // Type alone becomes the primary key, so the table may hold at most one row per
                // type; setting the key on duplicate Type values throws. The key stays on the
                // table after this call.
                pKey[0] = ds.Tables[0].Columns[ExpressTrackingNumberColumns.Type.ToString()];
                ds.Tables[0].PrimaryKey = pKey;

                if (etn != null)
                {

                    // Find searches that key. If no row has etn's type, nothing is mapped and the
                    // cache entry is left as it was.
                    DataRow dr = ds.Tables[0].Rows.Find(etn.Type);

                    if (dr != null)
                    {

                        MapExpressTrackingNumberToDataRow(dr, etn);
                         // The entry is stored under etn.MeterNumber, whichever meter the set was
                         // originally loaded for.
                         htExpress[etn.MeterNumber] = ds;
                     }

                }

            }

        }

        /// <summary>
        /// Saves every cached Express set in three steps per meter: a database update for each
        /// Modified row, an insert for each Added row, then AcceptChanges and a whole-set save. One
        /// try covers all meters, so an exception on one meter is logged and the remaining meters
        /// are skipped.
        /// </summary>
        public void updateAllExpressTracking()
        {
            dbExpressTrackingNumber dbETN = new dbExpressTrackingNumber();

            try
            {

                foreach (DictionaryEntry Item in htExpress)
                {
                    int imeterNumber = Convert.ToInt32(Item.Key);
                    // StrMeterNbr keeps the last meter processed, and that value is what later
                    // ground and multi-ground event log entries report.
                    StrMeterNbr = imeterNumber.ToString();
                    DataSet ds = (DataSet)Item.Value;
                    if (ds != null && ds.Tables.Count > 0)
                    {


                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DataRow dr = ds.Tables[0].Rows[i];

                        string RecordStatus = dr.RowState.ToString();

                        // RowState is compared through its enum name. getExpressTrackingDetail
                        // rebuilds the record from the cache, so a meter linked by MeterNumber2
                        // sends the linked meter's numbers, and LastModified is the current time.
                        if (RecordStatus.Equals("Modified"))
                        {
                            dbETN.updateExpressTracking(getExpressTrackingDetail(imeterNumber, dr[ExpressTrackingNumberColumns.Type.ToString()].ToString()));
                            // An event log failure throws inside this try, so it also ends the
                            // save loop.
                            WritetoEventLog(2, "", "Modified Express Tracking numbers for the ", imeterNumber.ToString());
                        }

                    }

                    // GetChanges is used only to test whether any Added rows exist. The loop below
                    // walks the original table's rows, not this copy.
                    DataSet changes = ds.GetChanges(DataRowState.Added);
                    

                    if (changes != null)
                    {
                        // Process the new records
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            string RS = dr.RowState.ToString();

                            if (RS.Equals("Added"))
                            {
                                dbETN.InsertTrackingNumber(getExpressTrackingDetail(imeterNumber, dr[ExpressTrackingNumberColumns.Type.ToString()].ToString()));
                            }

                        }
                    }

                    // AcceptChanges runs before the whole-set save, so every row is Unchanged when
                    // the set reaches the database class. A later call of this method does not
                    // update or insert these rows again.
                    ds.AcceptChanges();
                    dbETN.updateAllExpressTracking(ds, imeterNumber);
                        }
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("TrackingNumberDataComponent::updateAllExpressTracking()::Exception message is " + ex.Message.ToString());
            }

        }

        /// <summary>
        /// Writes six fields of gtn into the first row of _dsGroundTracking and does nothing until
        /// getGroundSmartPostTrackingNumbers has filled it. Shipment numbers and LastModified are
        /// not written.
        /// </summary>
        public void updateGroundSmartPostTrackingDetail(GroundTrackingNumber gtn)
        {
          
            if (_dsGroundTracking != null && gtn != null && _dsGroundTracking.Tables[0].Rows.Count > 0)
            {

                // Each column is compared as a string before it is assigned, because any
                // assignment marks the row Modified. Equal values leave the row Unchanged, and the
                // save only acts on Modified rows. Example: stored 1200 and a gtn value of 1200
                // both give "1200", so nothing is written.
                if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentConfirmationNumber.ToString()].ToString() != gtn.CurrentConfirmationNumber.ToString())
                    _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentConfirmationNumber.ToString()] = gtn.CurrentConfirmationNumber;

                if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentTrackingNumber.ToString()].ToString() != gtn.CurrentTrackingNumber.ToString())
                    _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.CurrentTrackingNumber.ToString()] = gtn.CurrentTrackingNumber;

                if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartConfirmationNumber.ToString()].ToString() != gtn.StartConfirmationNumber.ToString())
                    _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartConfirmationNumber.ToString()] = gtn.StartConfirmationNumber;

                if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartTrackingNumber.ToString()].ToString() != gtn.StartTrackingNumber.ToString())
                    _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.StartTrackingNumber.ToString()] = gtn.StartTrackingNumber;

                if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndConfirmationNumber.ToString()].ToString() != gtn.EndConfirmationNumber.ToString())
                    _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndConfirmationNumber.ToString()] = gtn.EndConfirmationNumber;

                if (_dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndTrackingNumber.ToString()].ToString() != gtn.EndTrackingNumber.ToString())
                    _dsGroundTracking.Tables[0].Rows[0][GroundTrackingNumberColumns.EndTrackingNumber.ToString()] = gtn.EndTrackingNumber;
                         

            }

        }


        /// <summary>
        /// Sends the ground set to the database when a row is Modified, passing the whole set once
        /// for each Modified row found. AcceptChanges is not called here, so the rows keep their
        /// Modified state after this call.
        /// </summary>
        public void updateAllGroundSmartPostTracking()
        {

            try
            {
                if (_dsGroundTracking != null)
                {
                    dbGroundTrackingNumber dbGTN = new dbGroundTrackingNumber();

                    for (int i = 0; i < _dsGroundTracking.Tables[0].Rows.Count; i++)
                    {
                        DataRow dr = _dsGroundTracking.Tables[0].Rows[i];

                        string RecordStatus = dr.RowState.ToString();

                        if (RecordStatus.Equals("Modified"))
                        {
                            dbGTN.updateAllGroundTracking(_dsGroundTracking);
                            // StrMeterNbr holds whatever meter an earlier Express or SmartPost
                            // save last set on this instance, or an empty string if none has run.
                            WritetoEventLog(2, "", "Modified Smart Post Tracking Number for", StrMeterNbr);
                        }

                    }
                }
                }
                catch (Exception ex)
                {
                    errorlogging.LogException("TrackingNumberDataComponent::updateAllGroundSmartPostTracking()::Exception message is " + ex.Message.ToString());
                }

            }

        /// <summary>
        /// Adds etn as a new row in its meter's cached set, loading and caching the set first if
        /// needed. The new row is Added, so updateAllExpressTracking later inserts it, and nothing
        /// happens if the set is null or has no tables.
        /// </summary>
        public void InsertExpressTrackingToDataset(ExpressTrackingNumber etn)
        {
            DataSet ds = getAllExpressTrackingNumbers(etn.MeterNumber);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataRow dr = ds.Tables[0].NewRow();
                // A new row's columns start as DBNull, whose string form is empty, so the mapper
                // writes every value whose string is non-empty. Example: MeterNumber2 0 compares
                // "0" with "" and is written.
                MapExpressTrackingNumberToDataRow(dr, etn);
                ds.Tables[0].Rows.Add(dr);
            }
        }

        #region Private Methods

        /// <summary>
        /// Copies an ExpressTrackingNumber into a row, assigning only the columns whose string form
        /// differs, so a row that already matches keeps its RowState. "C" writes the current, start
        /// and end numbers, and "F" writes the current number plus start and end from the Future
        /// fields. Other types write only the meter and type columns, and LastModified and Sequence
        /// are never written.
        /// </summary>
        private void MapExpressTrackingNumberToDataRow(DataRow dr, ExpressTrackingNumber etn)
        {
            if (dr != null && etn != null)
            {
                if (dr[ExpressTrackingNumberColumns.MeterNumber.ToString()].ToString() != etn.MeterNumber.ToString())
                    dr[ExpressTrackingNumberColumns.MeterNumber.ToString()] = etn.MeterNumber;
                if (dr[ExpressTrackingNumberColumns.MeterNumber2.ToString()].ToString() != etn.MeterNumber2.ToString())
                    dr[ExpressTrackingNumberColumns.MeterNumber2.ToString()] = etn.MeterNumber2;
                if (dr[ExpressTrackingNumberColumns.Type.ToString()].ToString() != etn.Type.ToString())
                    dr[ExpressTrackingNumberColumns.Type.ToString()] = etn.Type;

                if (etn.Type == "C")
                {
                    if (dr[ExpressTrackingNumberColumns.CurrentTrackingNumber.ToString()].ToString() != etn.CurrentTrackingNumber.ToString())
                        dr[ExpressTrackingNumberColumns.CurrentTrackingNumber.ToString()] = etn.CurrentTrackingNumber;
                    if (dr[ExpressTrackingNumberColumns.EndTrackingNumber.ToString()].ToString() != etn.EndTrackingNumber.ToString())
                        dr[ExpressTrackingNumberColumns.EndTrackingNumber.ToString()] = etn.EndTrackingNumber;
                    if (dr[ExpressTrackingNumberColumns.StartTrackingNumber.ToString()].ToString() != etn.StartTrackingNumber.ToString())
                        dr[ExpressTrackingNumberColumns.StartTrackingNumber.ToString()] = etn.StartTrackingNumber;

                }
                else if (etn.Type == "F")
                {
                    if (dr[ExpressTrackingNumberColumns.CurrentTrackingNumber.ToString()].ToString() != etn.CurrentTrackingNumber.ToString())
                        dr[ExpressTrackingNumberColumns.CurrentTrackingNumber.ToString()] = etn.CurrentTrackingNumber;

                    if (dr[ExpressTrackingNumberColumns.StartTrackingNumber.ToString()].ToString() != etn.FutureStartTrackingNumber.ToString())
                        dr[ExpressTrackingNumberColumns.StartTrackingNumber.ToString()] = etn.FutureStartTrackingNumber;

                    if (dr[ExpressTrackingNumberColumns.EndTrackingNumber.ToString()].ToString() != etn.FutureEndTrackingNumber.ToString())
                        dr[ExpressTrackingNumberColumns.EndTrackingNumber.ToString()] = etn.FutureEndTrackingNumber;
                        

                } 
            }
        }

        /// <summary>
        /// Returns the cached set for a meter, or a fresh database read when nothing is cached or
        /// the cached table has no rows. The fresh read is not stored, so the cache stays as it
        /// was.
        /// </summary>
        public DataSet AllExpressTrackingNumbers(int iMeterNumber)
        {
            DataSet ds =  (DataSet)htExpress[iMeterNumber];

            try
            {
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    dbExpressTrackingNumber dbETN = new dbExpressTrackingNumber();
                    ds = dbETN.getAllExpressTracking(iMeterNumber);
                }
            }
            catch (Exception ex)
            {
                // On an exception, the cached value or null is returned.
                errorlogging.LogException("TrackingNumberDataComponent::AllExpressTrackingNumbers()::Exception message is " + ex.Message.ToString());
            }

            return ds;
        }

       /// <summary>
       /// Loads the ranges for a ground account into the shared _dsMultiGroundTracking and returns
       /// it. The same database call is made whether or not the account number is zero.
       /// </summary>
       public DataSet getMultiGrndTrackingNumber(int GroundAccountNumber)
        {
            try
            {
                dbMultiGrndTrackingRange dbMGTR = new dbMultiGrndTrackingRange();
                MultiGrndTrackingRange mgtr = new MultiGrndTrackingRange();


                if (GroundAccountNumber != 0)
                {           
                    _dsMultiGroundTracking = dbMGTR.getGroundTrackingNumber(GroundAccountNumber);
                }
                else
                {                  
                    _dsMultiGroundTracking = dbMGTR.getGroundTrackingNumber(GroundAccountNumber);                  
                }
    
            }
            catch (Exception ex)
            {
                errorlogging.LogException("TrackingNumberDataComponent::getMultiGrndTrackingNumber()::Exception message is " + ex.Message.ToString());
            }

            return _dsMultiGroundTracking;

 
        }


       /// <summary>
       /// Saves a multi-account ground set in order: an update for each Modified row, an insert for
       /// each Added row, then AcceptChanges and a whole-set save. A non-numeric
       /// GroundAccountNumber makes Convert.ToInt32 throw, and the catch then skips all remaining
       /// steps, including the whole-set save.
       /// </summary>
       public void updateAllMultiGroundTrackingRange(DataSet ds)
       {

            dbMultiGrndTrackingRange dbMGTR = new dbMultiGrndTrackingRange();
            try
            {

                if (ds != null && ds.Tables.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DataRow dr = ds.Tables[0].Rows[i];

                        string RecordStatus = dr.RowState.ToString();

                        if (RecordStatus.Equals("Modified"))
                        {
                            int iGroundAccount = Convert.ToInt32(dr[MultiGrndTrackingRangeColumns.GroundAccountNumber.ToString()].ToString());
                            // getMultiGroundTrackingRangeDetail rebuilds the record by finding a
                            // row with this account number in the same set. It stamps LastModified
                            // with the current time.
                            dbMGTR.UpdateMultiGroundTrackingRange(getMultiGroundTrackingRangeDetail(ds, iGroundAccount));
                            // The event text reports StrMeterNbr, set by the last Express or
                            // SmartPost save on this instance.
                            WritetoEventLog(2, "", "Modified Ground Account Number:" + iGroundAccount.ToString() + " Tracking numbers for the ", StrMeterNbr);
                        }

                    }

                    DataSet changes = ds.GetChanges(DataRowState.Added);
                    

                    if (changes != null)
                    {
                        // Process the new records
                        foreach (DataRow dr in changes.Tables[0].Rows)
                        {
                            // These rows belong to the GetChanges copy, where they are all Added.
                            // The record is still rebuilt from the original set by account number.
                            string RS = dr.RowState.ToString();

                            if (RS.Equals("Added"))
                            {
                                int iGroundAccount = Convert.ToInt32(dr[MultiGrndTrackingRangeColumns.GroundAccountNumber.ToString()].ToString()); 
                                dbMGTR.InsertGroundTrackingNumber(getMultiGroundTrackingRangeDetail(ds,iGroundAccount));
                            }

                        }
                    }

                    // Accepting before the whole-set save leaves every row Unchanged, so a later
                    // call does not repeat these updates and inserts.
                    ds.AcceptChanges();
                    dbMGTR.updateAllGroundTracking(ds);
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("TrackingNumberDataComponent::updateAllMultiGroundTrackingRange()::Exception message is " + ex.Message.ToString());
            }

       }

        #region MultiGroundRange Private Methods

        /// <summary>
        /// Adds a mapped row to the given set. The row is Added, so
        /// updateAllMultiGroundTrackingRange inserts it.
        /// </summary>
        public void InsertMultiGroundTrackingToDataset(MultiGrndTrackingRange mgtr, DataSet ds)
        {
            
            if (ds != null && ds.Tables.Count > 0)
            {
                DataRow dr = ds.Tables[0].NewRow();
                MapMultiGroundTrackingRangeToDataRow(dr, mgtr);
                ds.Tables[0].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Copies a range into a row, comparing string forms before each assignment. The account
        /// number and type are stored as strings.
        /// </summary>
        private void MapMultiGroundTrackingRangeToDataRow(DataRow dr, MultiGrndTrackingRange mgtr)
        {
            if (dr != null && mgtr != null)
            {
                if (dr[MultiGrndTrackingRangeColumns.GroundAccountNumber.ToString()].ToString() != mgtr.GroundAccountNumber.ToString())
                    dr[MultiGrndTrackingRangeColumns.GroundAccountNumber.ToString()] = mgtr.GroundAccountNumber.ToString();
                if (dr[MultiGrndTrackingRangeColumns.Type.ToString()].ToString() != mgtr.Type.ToString())
                    dr[MultiGrndTrackingRangeColumns.Type.ToString()] = mgtr.Type.ToString();
                if (dr[MultiGrndTrackingRangeColumns.CurrentTrackingNumber.ToString()].ToString() != mgtr.CurrentTrackingNumber.ToString())
                    dr[MultiGrndTrackingRangeColumns.CurrentTrackingNumber.ToString()] = mgtr.CurrentTrackingNumber;
                if (dr[MultiGrndTrackingRangeColumns.EndTrackingNumber.ToString()].ToString() != mgtr.EndTrackingNumber.ToString())
                    dr[MultiGrndTrackingRangeColumns.EndTrackingNumber.ToString()] = mgtr.EndTrackingNumber;
                if (dr[MultiGrndTrackingRangeColumns.StartTrackingNumber.ToString()].ToString() != mgtr.StartTrackingNumber.ToString())
                    dr[MultiGrndTrackingRangeColumns.StartTrackingNumber.ToString()] = mgtr.StartTrackingNumber;
                // LastModified is assigned every time, so a mapped existing row always becomes
                // Modified even when no other column differs.
                dr[MultiGrndTrackingRangeColumns.LastModified.ToString()] = mgtr.LastModified;
            }
        }

        /// <summary>
        /// Builds a range from an account's row, found through a view sorted on
        /// GroundAccountNumber. With several rows for one account, Find returns one of them; with
        /// none, the object keeps its defaults.
        /// </summary>
        public MultiGrndTrackingRange getMultiGroundTrackingRangeDetail(DataSet ds, int GroundAccountNumber)
        {
            MultiGrndTrackingRange mgtr = new MultiGrndTrackingRange();
            dbMultiGrndTrackingRange dbMGTR = new dbMultiGrndTrackingRange();
            if (ds != null && ds.Tables.Count > 0)
            {
                string strFind = MultiGrndTrackingRangeColumns.GroundAccountNumber.ToString();
                DataView dv = new DataView(ds.Tables[0], "", strFind, DataViewRowState.CurrentRows);
                int iRowIndex = dv.Find(GroundAccountNumber);

                if (iRowIndex != -1)
                {
                    if (dv[iRowIndex][MultiGrndTrackingRangeColumns.GroundAccountNumber.ToString()] != System.DBNull.Value)
                        mgtr.GroundAccountNumber = Convert.ToInt32(dv[iRowIndex][MultiGrndTrackingRangeColumns.GroundAccountNumber.ToString()]);
                    mgtr.Type = dv[iRowIndex][MultiGrndTrackingRangeColumns.Type.ToString()].ToString();
                    mgtr.CurrentTrackingNumber = dv[iRowIndex][MultiGrndTrackingRangeColumns.CurrentTrackingNumber.ToString()].ToString();
                    mgtr.StartTrackingNumber = dv[iRowIndex][MultiGrndTrackingRangeColumns.StartTrackingNumber.ToString()].ToString();
                    mgtr.EndTrackingNumber = dv[iRowIndex][MultiGrndTrackingRangeColumns.EndTrackingNumber.ToString()].ToString();

                    // LastModified becomes the current time when the stored value is non-null,
                    // instead of the stored value.
                    if (dv[iRowIndex][MultiGrndTrackingRangeColumns.LastModified.ToString()] != System.DBNull.Value)
                        mgtr.LastModified = DateTime.Now;
                }
            }

            return mgtr;
        }

        /// <summary>
        /// Writes the same start, current and end numbers and the current time into every row. Each
        /// row becomes Modified, so the save sends one update per account; for example, three
        /// account rows all end up with identical ranges.
        /// </summary>
        public void CopyRangetoAllAccounts(MultiGrndTrackingRange mgtr, DataSet ds)
        {
            if (mgtr != null && ds != null && ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                   
                    ds.Tables[0].Rows[i][MultiGrndTrackingRangeColumns.StartTrackingNumber.ToString()] = mgtr.StartTrackingNumber.ToString();
                    ds.Tables[0].Rows[i][MultiGrndTrackingRangeColumns.CurrentTrackingNumber.ToString()] = mgtr.CurrentTrackingNumber.ToString();
                    ds.Tables[0].Rows[i][MultiGrndTrackingRangeColumns.EndTrackingNumber.ToString()] = mgtr.EndTrackingNumber.ToString();
                    ds.Tables[0].Rows[i][MultiGrndTrackingRangeColumns.LastModified.ToString()] = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Makes GroundAccountNumber the table's primary key and maps mgtr onto the row with that
        /// account. Account numbers must be unique in the table or setting the key throws, and an
        /// unknown account leaves the set unchanged.
        /// </summary>
        public void ResetRangetoDefault(MultiGrndTrackingRange mgtr, DataSet ds)
        {
            DataColumn[] pKey = new DataColumn[1];

            if (ds != null && ds.Tables.Count > 0)
            {
                pKey[0] = ds.Tables[0].Columns[MultiGrndTrackingRangeColumns.GroundAccountNumber.ToString()];
                ds.Tables[0].PrimaryKey = pKey;

                if (mgtr != null)
                {

                    DataRow dr = ds.Tables[0].Rows.Find(mgtr.GroundAccountNumber);

                    if (dr != null)
                    {
                        MapMultiGroundTrackingRangeToDataRow(dr, mgtr);  
                    }

                }
            }
        }

        #endregion MultiGroundRange Private Methods

        /// <summary>
        /// Does the same lookup as getExpressTrackingDetail, but always from the database, ignoring
        /// the cache and any unsaved edits. It returns the stored LastModified rather than the
        /// current time, and follows linked meters through this same method, so they are read fresh
        /// too.
        /// </summary>
        public ExpressTrackingNumber getExpressTrackingNumbersDetail(int iMeterNumber, string sType)
        {
            ExpressTrackingNumber etn = new ExpressTrackingNumber();
            dbExpressTrackingNumber dbETN = new dbExpressTrackingNumber();
            DataSet ds = dbETN.getAllExpressTracking(iMeterNumber);

            if (ds != null && ds.Tables.Count > 0)
            {
                string strFind = ExpressTrackingNumberColumns.MeterNumber.ToString() + "," + ExpressTrackingNumberColumns.Type.ToString();
                DataView dv = new DataView(ds.Tables[0], "", strFind, DataViewRowState.CurrentRows);
                int iRowIndex = dv.Find(new object[] { iMeterNumber, sType });

                if (iRowIndex != -1)
                {

                    if (sType == "C")
                    {
                        etn.CurrentTrackingNumber = dv[iRowIndex][ExpressTrackingNumberColumns.CurrentTrackingNumber.ToString()].ToString();
                        etn.StartTrackingNumber = dv[iRowIndex][ExpressTrackingNumberColumns.StartTrackingNumber.ToString()].ToString();
                        etn.EndTrackingNumber = dv[iRowIndex][ExpressTrackingNumberColumns.EndTrackingNumber.ToString()].ToString();
                    }
                    else if (sType == "F")
                    {
                        etn.FutureStartTrackingNumber = dv[iRowIndex][ExpressTrackingNumberColumns.StartTrackingNumber.ToString()].ToString();  
                        etn.FutureEndTrackingNumber = dv[iRowIndex][ExpressTrackingNumberColumns.EndTrackingNumber.ToString()].ToString(); 
                    }

                    if (dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber2.ToString()] != System.DBNull.Value)
                        etn.MeterNumber2 = Convert.ToInt32(dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber2.ToString()].Equals("") ? "0" : dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber2.ToString()]);

                    //recursively get the tracking numbers of another account based on the account number
                    if (etn.MeterNumber2 != iMeterNumber && etn.MeterNumber2 != 0)
                    {
                        etn = getExpressTrackingNumbersDetail(etn.MeterNumber2,sType);
                        etn.MeterNumber2 = Convert.ToInt32(dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber2.ToString()].Equals("") ? "0" : dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber2.ToString()]);
                    }

                    if (dv[iRowIndex][ExpressTrackingNumberColumns.LastModified.ToString()] != System.DBNull.Value)
                        etn.LastModified = Convert.ToDateTime(dv[iRowIndex][ExpressTrackingNumberColumns.LastModified.ToString()]);
                    if (dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber.ToString()] != System.DBNull.Value)
                        etn.MeterNumber = Convert.ToInt32(dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber.ToString()].Equals("") ? "0" : dv[iRowIndex][ExpressTrackingNumberColumns.MeterNumber.ToString()]);
                    if (dv[iRowIndex][ExpressTrackingNumberColumns.Sequence.ToString()] != System.DBNull.Value)
                        etn.Sequence = Convert.ToInt32(dv[iRowIndex][ExpressTrackingNumberColumns.Sequence.ToString()].Equals("") ? "0" : dv[iRowIndex][ExpressTrackingNumberColumns.Sequence.ToString()]);
                    etn.Type = dv[iRowIndex][ExpressTrackingNumberColumns.Type.ToString()].ToString();
                }
            }

            return etn;

        }


        /// <summary>
        /// Builds a message for one of four event kinds and writes it to the Windows event log as
        /// an Information entry with event ID 1000. Kinds 0, 1 and 3 use fixed texts and kind 2
        /// inserts Str; any other sType writes a message of a single space.
        /// </summary>
        public void WritetoEventLog(int sType, string StrUser, string Str, string StrMeter)
        {
            string str = " ";
            DateTime dt = DateTime.Now;
            // The '/' in a custom date format is the current culture's date separator, so the
            // written date can differ between machines.
            string strDate = dt.ToString("MM/dd/yyyy");
            // The parts are not zero-padded, so 9:05:07 is written as 9:5:7.
            string strTime = dt.Hour + ":" + dt.Minute + ":" + dt.Second;
            AccessPrivilege access = new AccessPrivilege();
            switch (sType)
            {
                case 1:
                    str = str + "User level:" + access.Getlevel;
                    str = str + "::Service updated : Express, Ground, SmartPost Tracking numbers are going to be modified for the meter:" + StrMeter;
                    str = str + "::Date:" + strDate;
                    str = str + "::Time:" + strTime;
                    break;
                case 0:
                    str = str + "User level:" + access.Getlevel;
                    str = str + "::Service updated : cancelled editing of Tracking numbers for the meter:" + StrMeter;
                    str = str + "::Date:" + strDate;
                    str = str + "::Time:" + strTime;
                    break;
                case 2:
                    str = str + "User level:" + access.Getlevel;
                    // Str goes directly before "the meter:" with nothing added between them, so
                    // callers must supply any trailing space.
                    str = str + "::Service updated :" + Str + "the meter:" + StrMeter;
                    str = str + "::Date:" + strDate;
                    str = str + "::Time:" + strTime;
                    break;
                case 3:
                    str = str + "User level:" + access.Getlevel;
                    str = str + "::Service updated : Exit the GARLATO configuration utility while editing tracking numbers for the meter:" + StrMeter;
                    str = str + "::Date:" + strDate;
                    str = str + "::Time:" + strTime;
                    break;               
            }

           // This object's source name is used both to register the source when it is absent and
           // to write the entry.
           System.Diagnostics.EventSourceCreationData en = new System.Diagnostics.EventSourceCreationData("Garlato", "PriraVikApplications");
           
           // SourceExists and CreateEventSource throw when the process may not read or register
           // event sources. Nothing here catches that, so the exception reaches the caller, and
           // inside a save loop it ends that loop.
           if (!System.Diagnostics.EventLog.SourceExists("Garlato"))
                System.Diagnostics.EventLog.CreateEventSource(en);


            System.Diagnostics.EventLog ent = new System.Diagnostics.EventLog();
            ent.Source = en.Source;
            ent.WriteEntry(str, System.Diagnostics.EventLogEntryType.Information, 1000);
        }

         /// <summary>
         /// Reloads a meter's Express set from the database and replaces its cache entry, dropping
         /// unsaved edits. The entry is replaced only when the read returns rows; an empty or null
         /// result leaves the old entry in place.
         /// </summary>
         public void ReAssigningTrackingNumberSettings(int iMeterNumber)
        {
            dbExpressTrackingNumber dbETN = new dbExpressTrackingNumber();

                        
            DataSet ds = dbETN.getAllExpressTracking(iMeterNumber);

            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count != 0)
                {
                    htExpress[iMeterNumber] = ds; 
                }
            }
        }
        #endregion

        #region SmartPost Private Methods

        /// <summary>
        /// Follows the same caching rule as getAllExpressTrackingNumbers on htSmartPostIMPB. Only
        /// an absent key triggers a load, and whatever is loaded, even empty or null, is cached.
        /// </summary>
        public DataSet getAllSmartPostTrackingNumbers(int iMeterNumber)
        {
            DataSet ds = new DataSet();
            ds = (DataSet)htSmartPostIMPB[iMeterNumber];

            try
            {
                if (!htSmartPostIMPB.ContainsKey(iMeterNumber))
                {
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        dbSmartPostTrackingNumber dbSPTN = new dbSmartPostTrackingNumber();
                        ds = dbSPTN.getAllSmartPostTracking(iMeterNumber);
                        htSmartPostIMPB.Add(iMeterNumber, ds);
                    }
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("TrackingNumberDataComponent::getAllSmartPostTrackingNumbers()::Exception message is " + ex.Message.ToString());
            }

            return ds;
        }

        /// <summary>
        /// Reads only from htSmartPostIMPB, with no database fallback, so an uncached meter yields
        /// a default object. SmartPost rows are not followed through a second meter link.
        /// </summary>
        public SmartPostTrackingNumber getSmartPostTrackingDetail(int iMeterNumber, string sType)
        {
            SmartPostTrackingNumber sptn = new SmartPostTrackingNumber();
            dbSmartPostTrackingNumber dbSPTN = new dbSmartPostTrackingNumber();
            DataSet ds = (DataSet)htSmartPostIMPB[iMeterNumber];

            if (ds != null && ds.Tables.Count > 0)
            {

                string strFind = SmartPostTrackingNumberColumns.MeterNumber.ToString() + "," + SmartPostTrackingNumberColumns.Type.ToString();
                DataView dv = new DataView(ds.Tables[0], "", strFind, DataViewRowState.CurrentRows);
                int iRowIndex = dv.Find(new object[] { iMeterNumber, sType });


                if (iRowIndex != -1)
                {

                    // Type "C" fills the confirmation numbers, and "F" fills the Future start and
                    // end from the row's start and end columns.
                    if (sType == "C")
                    {
                        sptn.CurrentConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.CurrentConfirmationNumber.ToString()].ToString();
                        sptn.StartConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.StartConfirmationNumber.ToString()].ToString();
                        sptn.EndConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.EndConfirmationNumber.ToString()].ToString();
                    }
                    else if (sType == "F")
                    {
                        sptn.FutureStartConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.StartConfirmationNumber.ToString()].ToString(); 
                        sptn.FutureEndConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.EndConfirmationNumber.ToString()].ToString(); 
                    }

                    // When the column is non-null, LastModified is set to the current time rather
                    // than the stored value.
                    if (dv[iRowIndex][SmartPostTrackingNumberColumns.LastModified.ToString()] != System.DBNull.Value)
                        sptn.LastModified = DateTime.Now;
                    if (dv[iRowIndex][SmartPostTrackingNumberColumns.MeterNumber.ToString()] != System.DBNull.Value)
                        sptn.MeterNumber = Convert.ToInt32(dv[iRowIndex][SmartPostTrackingNumberColumns.MeterNumber.ToString()].Equals("") ? "0" : dv[iRowIndex][SmartPostTrackingNumberColumns.MeterNumber.ToString()]);
                    if (dv[iRowIndex][SmartPostTrackingNumberColumns.Sequence.ToString()] != System.DBNull.Value)
                        sptn.Sequence = Convert.ToInt32(dv[iRowIndex][SmartPostTrackingNumberColumns.Sequence.ToString()].Equals("") ? "0" : dv[iRowIndex][SmartPostTrackingNumberColumns.Sequence.ToString()]);
                    sptn.Type = dv[iRowIndex][SmartPostTrackingNumberColumns.Type.ToString()].ToString();
                }
            }

            return sptn;

        }

        /// <summary>
        /// Writes one record straight to the database, bypassing the cache and its RowState
        /// tracking.
        /// </summary>
        public void InsertSmartPostTracking(SmartPostTrackingNumber sptn)
        {
            dbSmartPostTrackingNumber dbSPTN = new dbSmartPostTrackingNumber();
            dbSPTN.InsertSmartPostTrackingNumber(sptn);
        }

        public void updateSmartPostTrackingDetail(SmartPostTrackingNumber sptn, DataSet ds)
        {
            DataColumn[] pKey = new DataColumn[3];

            if (ds != null && ds.Tables.Count > 0)
            {
                // The key is Sequence, MeterNumber and Type, and Find below passes the values in
                // that same order. The three together must be unique in the table, or setting the
                // key throws.
                pKey[0] = ds.Tables[0].Columns[SmartPostTrackingNumberColumns.Sequence.ToString()];
                pKey[1] = ds.Tables[0].Columns[SmartPostTrackingNumberColumns.MeterNumber.ToString()];
                pKey[2] = ds.Tables[0].Columns[SmartPostTrackingNumberColumns.Type.ToString()];
                ds.Tables[0].PrimaryKey = pKey;

                if (sptn != null)
                {

                    DataRow dr = ds.Tables[0].Rows.Find(new object[] { sptn.Sequence, sptn.MeterNumber, sptn.Type });

                    if (dr != null)
                    {

                        MapSmartPostTrackingNumberToDataRow(dr, sptn);
                        // Storing the set under sptn.MeterNumber makes the edited set the one that
                        // updateAllSmartPostTracking saves.
                        htSmartPostIMPB[sptn.MeterNumber] = ds;
                    }

                }

            }

        }

        /// <summary>
        /// Runs the same save sequence over two caches, htSmartPostRegular first and then
        /// htSmartPostIMPB. Each pass has its own try, so a failure in the first pass still lets
        /// the second run.
        /// </summary>
        public void updateAllSmartPostTracking()
        {
            dbSmartPostTrackingNumber dbSPTN = new dbSmartPostTrackingNumber();
            try
            {
                foreach (DictionaryEntry Item in htSmartPostRegular)
                {
                    int imeterNumber = Convert.ToInt32(Item.Key);
                    StrMeterNbr = imeterNumber.ToString();
                    DataSet ds = (DataSet)Item.Value;
                    if (ds != null && ds.Tables.Count > 0)
                    {


                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];

                            string RecordStatus = dr.RowState.ToString();

                            if (RecordStatus.Equals("Modified"))
                            {
                                // getSmartPostTrackingDetail builds the record from the
                                // htSmartPostIMPB set for this meter and the row's type, whichever
                                // cache is being walked. If that meter is not in htSmartPostIMPB,
                                // a default record is sent.
                                dbSPTN.updateSmartPostTracking(getSmartPostTrackingDetail(imeterNumber, dr[SmartPostTrackingNumberColumns.Type.ToString()].ToString()));
                                WritetoEventLog(2, "", "Modified SmartPost Tracking numbers for the ", imeterNumber.ToString());
                            }

                        }

                        DataSet changes = ds.GetChanges(DataRowState.Added);

                        if (changes != null)
                        {
                            // Process the new records
                            foreach (DataRow dr in changes.Tables[0].Rows)
                            {
                                // These rows come from the GetChanges copy, where all of them are
                                // Added. The record is still looked up in the cache by meter and
                                // type.
                                string RS = dr.RowState.ToString();

                                if (RS.Equals("Added"))
                                {
                                    dbSPTN.InsertSmartPostTrackingNumber(getSmartPostTrackingDetail(imeterNumber, dr[SmartPostTrackingNumberColumns.Type.ToString()].ToString()));
                                }

                            }
                        }

                        // Accepting before the whole-set save leaves every row Unchanged, so a
                        // later call does not resend them.
                        ds.AcceptChanges();
                        dbSPTN.updateAllSmartPostTracking(ds, imeterNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("TrackingNumberDataComponent::updateAllSmartPostTracking()::Exception message is " + ex.Message.ToString());
            }


            // This second pass repeats the same steps over htSmartPostIMPB inside its own try, so
            // an error here is logged separately from the first pass.
            try
            {
                foreach (DictionaryEntry Item in htSmartPostIMPB)
                {
                    int imeterNumber = Convert.ToInt32(Item.Key);
                    StrMeterNbr = imeterNumber.ToString();
                    DataSet ds = (DataSet)Item.Value;
                    if (ds != null && ds.Tables.Count > 0)
                    {


                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = ds.Tables[0].Rows[i];

                            string RecordStatus = dr.RowState.ToString();

                            if (RecordStatus.Equals("Modified"))
                            {
                                dbSPTN.updateSmartPostTracking(getSmartPostTrackingDetail(imeterNumber, dr[SmartPostTrackingNumberColumns.Type.ToString()].ToString()));
                                WritetoEventLog(2, "", "Modified SmartPost Tracking numbers for the ", imeterNumber.ToString());
                            }

                        }

                        DataSet changes = ds.GetChanges(DataRowState.Added);

                        if (changes != null)
                        {
                            // Process the new records
                            foreach (DataRow dr in changes.Tables[0].Rows)
                            {
                                string RS = dr.RowState.ToString();

                                if (RS.Equals("Added"))
                                {
                                    dbSPTN.InsertSmartPostTrackingNumber(getSmartPostTrackingDetail(imeterNumber, dr[SmartPostTrackingNumberColumns.Type.ToString()].ToString()));
                                }

                            }
                        }

                        ds.AcceptChanges();
                        dbSPTN.updateAllSmartPostTracking(ds, imeterNumber);
                    }
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("TrackingNumberDataComponent::updateAllSmartPostTracking()::Exception message is " + ex.Message.ToString());
            }

        }

        /// <summary>
        /// Adds sptn as a new row in its meter's cached set, loading and caching the set first if
        /// needed. The new row is Added, so updateAllSmartPostTracking later inserts it.
        /// </summary>
        public void InsertSmartPostTrackingToDataset(SmartPostTrackingNumber sptn)
        {
            DataSet ds = getAllSmartPostTrackingNumbers(sptn.MeterNumber);
            if (ds != null && ds.Tables.Count > 0)
            {
                DataRow dr = ds.Tables[0].NewRow();
                MapSmartPostTrackingNumberToDataRow(dr, sptn);
                ds.Tables[0].Rows.Add(dr);
            }
        }

        /// <summary>
        /// Copies a SmartPostTrackingNumber into a row, assigning only the columns whose string
        /// form differs. Sequence and LastModified are not written, and types other than "C" or "F"
        /// write only the meter and type columns.
        /// </summary>
        private void MapSmartPostTrackingNumberToDataRow(DataRow dr, SmartPostTrackingNumber sptn)
        {
            if (dr != null && sptn != null)
            {
                if (dr[SmartPostTrackingNumberColumns.MeterNumber.ToString()].ToString() != sptn.MeterNumber.ToString())
                    dr[SmartPostTrackingNumberColumns.MeterNumber.ToString()] = sptn.MeterNumber;

                if (dr[SmartPostTrackingNumberColumns.Type.ToString()].ToString() != sptn.Type.ToString())
                    dr[SmartPostTrackingNumberColumns.Type.ToString()] = sptn.Type;

                if (sptn.Type == "C")
                {
                    if (dr[SmartPostTrackingNumberColumns.CurrentConfirmationNumber.ToString()].ToString() != sptn.CurrentConfirmationNumber.ToString())
                        dr[SmartPostTrackingNumberColumns.CurrentConfirmationNumber.ToString()] = sptn.CurrentConfirmationNumber;
                    if (dr[SmartPostTrackingNumberColumns.EndConfirmationNumber.ToString()].ToString() != sptn.EndConfirmationNumber.ToString())
                        dr[SmartPostTrackingNumberColumns.EndConfirmationNumber.ToString()] = sptn.EndConfirmationNumber;
                    if (dr[SmartPostTrackingNumberColumns.StartConfirmationNumber.ToString()].ToString() != sptn.StartConfirmationNumber.ToString())
                        dr[SmartPostTrackingNumberColumns.StartConfirmationNumber.ToString()] = sptn.StartConfirmationNumber;
                }
                else if (sptn.Type == "F")
                {
                    // For "F", the current confirmation number starts at the future start.
                    // Example: FutureStart 5000 and FutureEnd 5999 give current 5000, start 5000
                    // and end 5999.
                    if (dr[SmartPostTrackingNumberColumns.CurrentConfirmationNumber.ToString()].ToString() != sptn.FutureStartConfirmationNumber.ToString())
                        dr[SmartPostTrackingNumberColumns.CurrentConfirmationNumber.ToString()] = sptn.FutureStartConfirmationNumber;
                    if (dr[SmartPostTrackingNumberColumns.StartConfirmationNumber.ToString()].ToString() != sptn.FutureStartConfirmationNumber.ToString())
                        dr[SmartPostTrackingNumberColumns.StartConfirmationNumber.ToString()] = sptn.FutureStartConfirmationNumber;
                    if (dr[SmartPostTrackingNumberColumns.EndConfirmationNumber.ToString()].ToString() != sptn.FutureEndConfirmationNumber.ToString())
                        dr[SmartPostTrackingNumberColumns.EndConfirmationNumber.ToString()] = sptn.FutureEndConfirmationNumber;


                }
            }
        }



        /// <summary>
        /// Returns the cached SmartPost set, or a fresh database read when nothing is cached or the
        /// cached table is empty. The fresh read is not stored in the cache.
        /// </summary>
        public DataSet AllSmartPostTrackingNumbers(int iMeterNumber)
        {
            DataSet ds = (DataSet)htSmartPostIMPB[iMeterNumber]; 
            try
            {
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    dbSmartPostTrackingNumber dbSPTN = new dbSmartPostTrackingNumber();
                    ds = dbSPTN.getAllSmartPostTracking(iMeterNumber);
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("TrackingNumberDataComponent::AllSmartPostTrackingNumbers()::Exception message is " + ex.Message.ToString());
            }

            return ds;
        }

        /// <summary>
        /// Reads the SmartPost set fresh from the database, ignoring the cache, and builds the
        /// record for the meter and type. It uses the stored LastModified instead of the current
        /// time.
        /// </summary>
        public SmartPostTrackingNumber getSmartPostTrackingNumbersDetail(int iMeterNumber, string sType)
        {
            SmartPostTrackingNumber sptn = new SmartPostTrackingNumber();
            dbSmartPostTrackingNumber dbSPTN = new dbSmartPostTrackingNumber();
            DataSet ds = dbSPTN.getAllSmartPostTracking(iMeterNumber);

            if (ds != null && ds.Tables.Count > 0)
            {
                string strFind = SmartPostTrackingNumberColumns.MeterNumber.ToString() + "," + SmartPostTrackingNumberColumns.Type.ToString();
                DataView dv = new DataView(ds.Tables[0], "", strFind, DataViewRowState.CurrentRows);
                int iRowIndex = dv.Find(new object[] { iMeterNumber, sType });

                if (iRowIndex != -1)
                {

                    if (sType == "C")
                    {
                        sptn.CurrentConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.CurrentConfirmationNumber.ToString()].ToString();
                        sptn.StartConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.StartConfirmationNumber.ToString()].ToString();
                        sptn.EndConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.EndConfirmationNumber.ToString()].ToString();
                    }
                    else if (sType == "F")
                    {
                        sptn.FutureStartConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.StartConfirmationNumber.ToString()].ToString();
                        sptn.FutureEndConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.EndConfirmationNumber.ToString()].ToString();
                    }

                    if (dv[iRowIndex][SmartPostTrackingNumberColumns.LastModified.ToString()] != System.DBNull.Value)
                        sptn.LastModified = Convert.ToDateTime(dv[iRowIndex][SmartPostTrackingNumberColumns.LastModified.ToString()]);
                    if (dv[iRowIndex][SmartPostTrackingNumberColumns.MeterNumber.ToString()] != System.DBNull.Value)
                        sptn.MeterNumber = Convert.ToInt32(dv[iRowIndex][SmartPostTrackingNumberColumns.MeterNumber.ToString()].Equals("") ? "0" : dv[iRowIndex][SmartPostTrackingNumberColumns.MeterNumber.ToString()]);
                    if (dv[iRowIndex][SmartPostTrackingNumberColumns.Sequence.ToString()] != System.DBNull.Value)
                        sptn.Sequence = Convert.ToInt32(dv[iRowIndex][SmartPostTrackingNumberColumns.Sequence.ToString()].Equals("") ? "0" : dv[iRowIndex][SmartPostTrackingNumberColumns.Sequence.ToString()]);
                    sptn.Type = dv[iRowIndex][SmartPostTrackingNumberColumns.Type.ToString()].ToString();
                }
            }

            return sptn;

        }

        /// <summary>
        /// Replaces a meter's SmartPost cache entry with a fresh database read, dropping unsaved
        /// edits, but only when the read returns rows.
        /// </summary>
        public void ReAssigningSmartPostTrackingNumberSettings(int iMeterNumber)
        {
            dbSmartPostTrackingNumber dbSPTN = new dbSmartPostTrackingNumber();


            DataSet ds = dbSPTN.getAllSmartPostTracking(iMeterNumber);

            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count != 0)
                {
                    htSmartPostIMPB[iMeterNumber] = ds; 
                }
            }
        }

        #endregion SmartPost Private Methods


        #region SmartPostReturns Methods

        /// <summary>
        /// Returns the returns-range set for a meter from the "C" or "F" cache, loading and caching
        /// it from the database when the key is absent. Any other Type returns null without a
        /// query.
        /// </summary>
        public DataSet getAllSmartPostReturnAccountTrackingNumbers(int iMeterNumber, string Type)
        {
            DataSet ds = null;
            if (Type == "C")
            {
                ds = (DataSet)htSPReturnsTrkNumbersIMPBCurrent[iMeterNumber];

                try
                {
                    if (!htSPReturnsTrkNumbersIMPBCurrent.ContainsKey(iMeterNumber))
                    {
                        // This is reached only when the key is absent, so ds is null and the load
                        // always runs. The result is cached even when it is empty.
                        if (ds == null || ds.Tables[0].Rows.Count == 0)
                        {
                            dbSmartPostReturnsTrackingNumber dbSPRTN = new dbSmartPostReturnsTrackingNumber();
                            ds = dbSPRTN.getAllSmartpostReturnsTrackingNumbers(iMeterNumber, Type);
                            htSPReturnsTrkNumbersIMPBCurrent.Add(iMeterNumber, ds);
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorlogging.LogException("TrackingNumberDataComponent::getAllSmartPostTrackingNumbers()::Exception message is " + ex.Message.ToString());
                }
           
            }
            else if (Type == "F")
            {
                ds = (DataSet)htSPRTrkNbrsIMPBFuture[iMeterNumber];

                try
                {
                    if (!htSPRTrkNbrsIMPBFuture.ContainsKey(iMeterNumber))
                    {
                        if (ds == null || ds.Tables[0].Rows.Count == 0)
                        {
                            dbSmartPostReturnsTrackingNumber dbSPTN = new dbSmartPostReturnsTrackingNumber();
                            ds = dbSPTN.getAllSmartpostReturnsTrackingNumbers(iMeterNumber, Type);
                            htSPRTrkNbrsIMPBFuture.Add(iMeterNumber, ds);
                        }
                    }
                }
                catch (Exception ex)
                {
                    errorlogging.LogException("TrackingNumberDataComponent::getAllSmartPostTrackingNumbers()::Exception message is " + ex.Message.ToString());
                }
            }

            return ds;
        }


        /// <summary>
        /// Reads the returns ranges fresh from the database for the meter and type, then finds the
        /// row by meter, returns account and type. Columns are read through
        /// SmartPostTrackingNumberColumns names, so those names must also exist in the returns
        /// table.
        /// </summary>
        public SmartpostReturnsTrackingNumber getSmartPostReturnsAccountTrackingNumbersDetail(int iMeterNumber, string sReturnsAccount, string sType)
        {
            SmartpostReturnsTrackingNumber sptn = new SmartpostReturnsTrackingNumber();
            dbSmartPostReturnsTrackingNumber dbSPTN = new dbSmartPostReturnsTrackingNumber();
            DataSet ds = dbSPTN.getAllSmartpostReturnsTrackingNumbers(iMeterNumber,sType);

            if (ds != null && ds.Tables.Count > 0)
            {
                string strFind = SmartpostReturnsTrackingNumberColumns.MeterNumber.ToString() + "," + SmartpostReturnsTrackingNumberColumns.SmartPostReturnsAccountNumber.ToString() + "," + SmartpostReturnsTrackingNumberColumns.Type.ToString();
                DataView dv = new DataView(ds.Tables[0], "", strFind, DataViewRowState.CurrentRows);
                // The values follow the sort order MeterNumber, SmartPostReturnsAccountNumber,
                // Type. With no match, the object keeps its defaults.
                int iRowIndex = dv.Find(new object[] { iMeterNumber, sReturnsAccount,sType });

                if (iRowIndex != -1)
                {

                    if (sType == "C")
                    {
                        sptn.CurrentConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.CurrentConfirmationNumber.ToString()].ToString();
                        sptn.StartConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.StartConfirmationNumber.ToString()].ToString();
                        sptn.EndConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.EndConfirmationNumber.ToString()].ToString();
                    }
                    else if (sType == "F")
                    {
                        sptn.FutureStartConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.StartConfirmationNumber.ToString()].ToString();
                        sptn.FutureEndConfirmationNumber = dv[iRowIndex][SmartPostTrackingNumberColumns.EndConfirmationNumber.ToString()].ToString();
                    }

                    // The stored LastModified is used here, not the current time.
                    if (dv[iRowIndex][SmartPostTrackingNumberColumns.LastModified.ToString()] != System.DBNull.Value)
                        sptn.LastModified = Convert.ToDateTime(dv[iRowIndex][SmartPostTrackingNumberColumns.LastModified.ToString()]);
                    if (dv[iRowIndex][SmartPostTrackingNumberColumns.MeterNumber.ToString()] != System.DBNull.Value)
                        sptn.MeterNumber = Convert.ToInt32(dv[iRowIndex][SmartPostTrackingNumberColumns.MeterNumber.ToString()].Equals("") ? "0" : dv[iRowIndex][SmartPostTrackingNumberColumns.MeterNumber.ToString()]);
                    if (dv[iRowIndex][SmartPostTrackingNumberColumns.Sequence.ToString()] != System.DBNull.Value)
                        sptn.Sequence = Convert.ToInt32(dv[iRowIndex][SmartPostTrackingNumberColumns.Sequence.ToString()].Equals("") ? "0" : dv[iRowIndex][SmartPostTrackingNumberColumns.Sequence.ToString()]);
                    sptn.Type = dv[iRowIndex][SmartPostTrackingNumberColumns.Type.ToString()].ToString();
                }
            }

            return sptn;

        }

        /// <summary>
        /// Writes the same start, current and end confirmation numbers and the current time into
        /// every row of the set. Each row becomes Modified.
        /// </summary>
        public void CopySPRangetoAllAccounts(SmartpostReturnsTrackingNumber sprtn, DataSet ds)
        {
            if (sprtn != null && ds != null && ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {

                    ds.Tables[0].Rows[i][SmartpostReturnsTrackingNumberColumns.StartConfirmationNumber.ToString()] = sprtn.StartConfirmationNumber.ToString();
                    ds.Tables[0].Rows[i][SmartpostReturnsTrackingNumberColumns.CurrentConfirmationNumber.ToString()] = sprtn.CurrentConfirmationNumber.ToString();
                    ds.Tables[0].Rows[i][SmartpostReturnsTrackingNumberColumns.EndConfirmationNumber.ToString()] = sprtn.EndConfirmationNumber.ToString();
                    ds.Tables[0].Rows[i][SmartpostReturnsTrackingNumberColumns.LastModified.ToString()] = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Deletes the row at a grid position and stores the set as the meter's current or future
        /// returns cache entry. The view is sorted on the grid's sort column so that GridIndex
        /// points at the row the grid shows; an empty sortCol keeps table order.
        /// </summary>
        public void deleteSPReturnTrkNbrs(SmartpostReturnsTrackingNumber spreturnstrackingnumber, DataSet ds, int GridIndex, string sortCol, string Type)
        {
            if (ds.Tables.Count > 0)
            {
                 DataView dv = new DataView(ds.Tables[0]);
               if(sortCol !="")
                 dv.Sort=sortCol;
            
                 // A row loaded from the database becomes Deleted and keeps its original values
                 // for the save. A row that is still Added is removed outright and never reaches
                 // the database.
                 dv.Delete(GridIndex);

                 // Any Type other than "C" puts the dataset in htSPRTrkNbrsIMPBFuture.
                 if (Type == "C")
                     htSPReturnsTrkNumbersIMPBCurrent[spreturnstrackingnumber.MeterNumber] = ds;
                 else
                     htSPRTrkNbrsIMPBFuture[spreturnstrackingnumber.MeterNumber] = ds;
                     
            }
        }

        /// <summary>
        /// Saves the current returns ranges: deletions first, then the whole remaining dataset for
        /// each meter. Deletions in the future returns ranges are written as well.
        /// </summary>
        public void updateAllSmartPostReturnsTracking(Customer _customer)
        {


             // One try covers all three caches, so an exception is logged and stops every step
             // after it.
             try
             {
                     dbSmartPostReturnsTrackingNumber dbSPRTN = new dbSmartPostReturnsTrackingNumber();

                     foreach (DictionaryEntry Item in htSPReturnsTrkNumbersRegularCurrent)
                     {
                         int imeterNumber = Convert.ToInt32(Item.Key);
                         DataSet ds = (DataSet)Item.Value;

                         // Deleted rows only expose their Original version, so this copy is read
                         // with DataRowVersion.Original to get the meter, returns account and type
                         // that identify the stored record.
                         DataSet changes = ds.GetChanges(DataRowState.Deleted);
                         if (changes != null)
                         {
                             foreach (DataRow dr in changes.Tables[0].Rows)
                             {
                                dbSPRTN.deleteSmartpostReturnsTrackingNumber(Convert.ToInt32(dr[SmartpostReturnsTrackingNumberColumns.MeterNumber.ToString(), DataRowVersion.Original]), dr[SmartpostReturnsTrackingNumberColumns.SmartPostReturnsAccountNumber.ToString(), DataRowVersion.Original].ToString(), dr[SmartpostReturnsTrackingNumberColumns.Type.ToString(), DataRowVersion.Original].ToString());
                             }
                         }

                         // The Deleted rows are then removed from the table so the whole-set save
                         // does not see them. Stepping i back keeps the next row from being
                         // skipped: with rows A, B (Deleted), C, removing B at index 1 moves C
                         // there, and i-- plus the loop's i++ checks index 1 again.
                         for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                         {
                             if (ds.Tables[0].Rows[i].RowState == DataRowState.Deleted)
                             {
                                 ds.Tables[0].Rows.RemoveAt(i);
                                 i--;
                             }

                         }
                         // The pruned set and the customer are passed for this meter.
                         dbSPRTN.updateAllSmartpostReturnsTrackingNumber(ds, imeterNumber,_customer);
                     }

                     foreach (DictionaryEntry Item in htSPRTrkNbrsIMPBFuture)
                     {
                         DataSet ds = (DataSet)Item.Value;
                         // Null or tableless entries are skipped. After pruning, no whole-set save
                         // follows for this cache.
                         if (ds == null || ds.Tables.Count == 0)
                             continue;

                         DataSet changes = ds.GetChanges(DataRowState.Deleted);
                         if (changes != null)
                         {
                             foreach (DataRow dr in changes.Tables[0].Rows)
                             {
                                 dbSPRTN.deleteSmartpostReturnsTrackingNumber(Convert.ToInt32(dr[SmartpostReturnsTrackingNumberColumns.MeterNumber.ToString(), DataRowVersion.Original]), dr[SmartpostReturnsTrackingNumberColumns.SmartPostReturnsAccountNumber.ToString(), DataRowVersion.Original].ToString(), dr[SmartpostReturnsTrackingNumberColumns.Type.ToString(), DataRowVersion.Original].ToString());
                             }
                         }

                         for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                         {
                             if (ds.Tables[0].Rows[i].RowState == DataRowState.Deleted)
                             {
                                 ds.Tables[0].Rows.RemoveAt(i);
                                 i--;
                             }
                         }
                     }

                     // The current returns cache goes through the same delete, prune and save
                     // steps as the first loop.
                     foreach (DictionaryEntry Item in htSPReturnsTrkNumbersIMPBCurrent)
                     {
                         int imeterNumber = Convert.ToInt32(Item.Key);
                         DataSet ds = (DataSet)Item.Value;

                         DataSet changes = ds.GetChanges(DataRowState.Deleted);
                         if (changes != null)
                         {
                             foreach (DataRow dr in changes.Tables[0].Rows)
                             {
                                 dbSPRTN.deleteSmartpostReturnsTrackingNumber(Convert.ToInt32(dr[SmartpostReturnsTrackingNumberColumns.MeterNumber.ToString(), DataRowVersion.Original]), dr[SmartpostReturnsTrackingNumberColumns.SmartPostReturnsAccountNumber.ToString(), DataRowVersion.Original].ToString(), dr[SmartpostReturnsTrackingNumberColumns.Type.ToString(), DataRowVersion.Original].ToString());
                             }
                         }

                         for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                         {
                             if (ds.Tables[0].Rows[i].RowState == DataRowState.Deleted)
                             {
                                 ds.Tables[0].Rows.RemoveAt(i);
                                 i--;
                             }

                         }
                         dbSPRTN.updateAllSmartpostReturnsTrackingNumber(ds, imeterNumber,_customer);
                     }
             
             }
             catch (Exception ex)
             {
                 errorlogging.LogException("IPDDataComponent::updateAllIOR()::Exception message is " + ex.Message.ToString());
             }

        }
        #endregion SmartPostReturns Methods


        #region Local Variables
        /// <summary>
        /// Set by the Express and SmartPost save loops to the meter being processed. The ground and
        /// multi-ground saves use it as the meter text in their event log entries.
        /// </summary>
        private string StrMeterNbr = "";

        /// <summary>
        /// Receives the message of every exception caught in this class.
        /// </summary>
        private dbGARLATO errorlogging = new dbGARLATO();

        #endregion Local Variables
    }
}
