/*
 * Moves FSS state between the dbFssState store, FssState objects and a DataSet whose first table
 * is looked up by meter number. Reads either return a list sorted by meter number or the whole
 * DataSet. Edits enter the table through MapFssStateToDataRow. UpdateFssStateDetails sets the
 * MeterNbr primary key that Rows.Find needs, and InsertFssStateToDataset depends on that key.
 * updateAllFssState sends rows back to the store and then accepts the changes.
 */
using System;
using PrivaRix;
using System.Data;
using System.Collections;
using DorreVel;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ZenviRia
{
    public class FssStateDataComponent
    {
        PrivaRix.dbGARLATO errorlogging = new dbGARLATO();

        /// <summary>
        /// The sort uses CompareFssState, which casts each element to Customer and orders by
        /// ascending MeterNbr, so the list must hold Customer objects.
        /// </summary>
        public ArrayList getFssState()
        {
            dbFssState dbfssstatemgr = new dbFssState();
            ArrayList fssstatelist = dbfssstatemgr.getFssState();
            IComparer myComparer = new CompareFssState();
            fssstatelist.Sort(myComparer);
            return fssstatelist;
        }

        public DataSet getAllFssState()
        {
            dbFssState dbfssstatemgr = new dbFssState();
            DataSet fssstateds = dbfssstatemgr.getAllFssState();
            return fssstateds;
        }

        /// <summary>
        /// Returns a new FssState filled from the row whose MeterNbr equals sMeterNumber. If no row
        /// matches, the object keeps its defaults. If a step throws, the object keeps whatever was
        /// filled so far and the exception is only logged.
        /// </summary>
        public FssState getFssStateDetail(string sMeterNumber, DataSet ds)
        {
            FssState fssstate = new FssState();
            try
            {
                string strFilter = FssStateColumns.MeterNbr.ToString() + "=" + sMeterNumber;
                // The view is not filtered but is sorted on MeterNbr, which is what lets Find look
                // up a meter number; Find returns -1 when nothing matches.
                DataView dv = new DataView(ds.Tables[0], "", FssStateColumns.MeterNbr.ToString(), DataViewRowState.CurrentRows);
                int ixs = dv.Find(sMeterNumber);
                if (ixs != -1)
                {
                    if (dv[ixs][FssStateColumns.MeterNbr.ToString()] != System.DBNull.Value)
                    {
                        // An empty-string value is treated as "0" before conversion.
                        fssstate.MeterNbr = Convert.ToInt32(dv[ixs][FssStateColumns.MeterNbr.ToString()].Equals("") ? "0" : dv[ixs][FssStateColumns.MeterNbr.ToString()]);
                    }
                    fssstate.Enabled = dv[ixs][FssStateColumns.Enabled.ToString()].ToString();
                    fssstate.AccountInfoChanged = dv[ixs][FssStateColumns.AccountInfoChanged.ToString()].ToString();
                }
            }
            catch (Exception fFss)
            {
                errorlogging.LogException("FssStateDataComponent::getFssStateDetail()::Exception message is " + fFss.Message.ToString());
            }
            return fssstate;
        }

        /// <summary>
        /// Makes MeterNbr the primary key of the first table, then overwrites the matching row in
        /// place. A meter number with no row changes nothing and adds nothing.
        /// </summary>
        public void UpdateFssStateDetails(FssState fssstate, DataSet ds)
        {
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    DataColumn[] barcode = new DataColumn[1];
                    DataColumn column = ds.Tables[0].Columns[FssStateColumns.MeterNbr.ToString()];
                    barcode[0] = column;

                    // Rows.Find needs this key. Calling Find on a table that has rows but no
                    // primary key throws.
                    ds.Tables[0].PrimaryKey = barcode;
                    if (fssstate != null)
                    {
                        DataRow row = ds.Tables[0].Rows.Find(fssstate.MeterNbr);
                        if (row != null)
                        {
                            MapFssStateToDataRow(row, fssstate);
                        }
                    }
                }
            }
        }

        public void updateAllFssState(DataSet ds)
        {

            try
            {
                dbFssState fssdb = new dbFssState();
                // Every row, including added and modified ones, goes to UpdateFssState here. The
                // passes below send modified rows to UpdateFssState again and send added rows to
                // InsertFssState.
                foreach (DataRow rowc in ds.Tables[0].Rows)
                {
                    fssdb.UpdateFssState(getFssStateDetail(rowc[FssStateColumns.MeterNbr.ToString()].ToString(), ds));
                }

                // Row states must be read before AcceptChanges below, which marks every row
                // Unchanged. Reversing the order would leave both change sets null.
                DataSet dsModified = ds.GetChanges(DataRowState.Modified);

                if (dsModified != null)
                {
                    foreach (DataRow rowc1 in dsModified.Tables[0].Rows)
                    {
                        fssdb.UpdateFssState(getFssStateDetail(rowc1[FssStateColumns.MeterNbr.ToString()].ToString(), ds));
                    }
                }
                DataSet dsAdded = ds.GetChanges(DataRowState.Added);

                if (dsAdded != null)
                {
                    foreach (DataRow rowc2 in dsAdded.Tables[0].Rows)
                    {
                        fssdb.InsertFssState(getFssStateDetail(rowc2[FssStateColumns.MeterNbr.ToString()].ToString(), ds));
                    }
                }
                ds.AcceptChanges();
                // Receives the DataSet after AcceptChanges, so all its rows are marked Unchanged.
                // An exception anywhere in this block is logged, not rethrown; if it happens
                // before AcceptChanges, the pending row states remain.
                fssdb.UpdateAllFssState(ds);
            }
            catch (Exception FSSupdateall)
            {
                errorlogging.LogException("FssStateDataComponent::updateAllFssStates()::Exception message is " + FSSupdateall.Message.ToString());
            }
        }

        public void InsertFssStateToDB(FssState fs)
        {
            dbFssState fssdb = new dbFssState();
            fssdb.InsertFssState(fs);
        }

        /// <summary>
        /// Adds a row for fs only when no row with the same MeterNbr exists. On an empty table the
        /// row is added without a lookup.
        /// </summary>
        public void InsertFssStateToDataset(FssState fs, DataSet ds)
        {
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    DataRow newRow;
                    // NewRow builds a detached row with the table's columns; it joins the table
                    // only through Rows.Add below.
                    newRow = ds.Tables[0].NewRow();
                    MapFssStateToDataRow(newRow, fs);
                    DataRow dr = null;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows.Find(fs.MeterNbr);
                    }

                    if (dr == null)
                        ds.Tables[0].Rows.Add(newRow);
                }
            }
        }

        /// <summary>
        /// BeginEdit and EndEdit apply the three fields as one edit. A null fssstate leaves the row
        /// untouched.
        /// </summary>
        private void MapFssStateToDataRow(DataRow dr, FssState fssstate)
        {
            if (fssstate != null)
            {
                dr.BeginEdit();
                dr[FssStateColumns.MeterNbr.ToString()] = fssstate.MeterNbr;
                dr[FssStateColumns.Enabled.ToString()] = fssstate.Enabled;
                dr[FssStateColumns.AccountInfoChanged.ToString()] = fssstate.AccountInfoChanged;
                dr.EndEdit();
            }
        }
    }


}
