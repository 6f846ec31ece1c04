/*
 * Keeps RNL settings in the first table of a DataSet, converts between that table's rows and RNL
 * objects, and sends them to the database through dbRNL. getAllRNL loads the set. getRNLDetail
 * reads one row by meter number into an RNL. updateRNLDetail, InsertRNLToDataset,
 * DeleteRNLFromDataset and updateAllRNLDetails change rows in memory only, mostly through
 * MapRNLToDataRow. updateAllRNL then writes every row back and inserts the rows still marked
 * Added, so it must run before the set's pending changes are accepted. Errors in the reading and
 * saving paths go to the shared errorlogging instance rather than to the caller.
 */
using System;
using System.Data;
using DorreVel;
using PrivaRix;

namespace ZenviRia
{
    public class RNLDataComponent
    {
        /// <summary>
        /// Holds the set returned by the most recent getAllRNL call; other methods work on the
        /// DataSet passed to them instead.
        /// </summary>
        DataSet dsRNL;

        //Get All RNL
        public DataSet getAllRNL()
        {
            // A new dbRNL is made per call, so this class keeps no database state between calls.
            dbRNL dbRNLAccess = new dbRNL();
            dsRNL = dbRNLAccess.getAllRNL();
            return dsRNL;
        }
        /// <summary>
        /// Shared by the catch blocks of getRNLDetail, updateAllRNLDetails and updateAllRNL.
        /// Exceptions there are logged and swallowed, so callers get a default RNL or a partly
        /// applied update, not an exception.
        /// </summary>
        dbGARLATO errorlogging = new dbGARLATO();

        //Get Each RNL
        public RNL getRNLDetail(string sMeterNumber, DataSet ds)
        {
            // Created before the try so a default RNL is still returned when the meter is not
            // found or a conversion throws; fields not reached keep their defaults.
            RNL rnl = new RNL();
            try
            {
                // Empty filter, sorted on MeterNumber and limited to current rows, so rows marked
                // Deleted are not found. Find below needs this sort key.
                DataView dv = new DataView(ds.Tables[0], "", RNLColumns.MeterNumber.ToString(), DataViewRowState.CurrentRows);
                // Find returns the position in the sorted view, or -1 when no current row matches;
                // for example meters 100 and 205 with "205" give index 1.
                int RNLIndex = dv.Find(sMeterNumber);
                if (RNLIndex != -1)
                {
                    // Pattern for the integer columns: DBNull leaves the property at its default,
                    // and an empty string becomes "0" before Convert.ToInt32. So "" gives 0 and
                    // "3" gives 3. A non-numeric value throws, is logged, and the returned RNL
                    // keeps only the fields set before it.
                    if (dv[RNLIndex][RNLColumns.MeterNumber.ToString()] != DBNull.Value)
                        rnl.MeterNumber = Convert.ToInt32(dv[RNLIndex][RNLColumns.MeterNumber.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.MeterNumber.ToString()]);
                    if (dv[RNLIndex][RNLColumns.LastModified.ToString()] != DBNull.Value)
                        rnl.LastModified = Convert.ToDateTime(dv[RNLIndex][RNLColumns.LastModified.ToString()]);
                    // String columns are read with ToString, so a DBNull value becomes an empty
                    // string instead of being skipped.
                    rnl.LaserLabel = dv[RNLIndex][RNLColumns.LaserLabel.ToString()].ToString();
                    rnl.ThermalLabel = dv[RNLIndex][RNLColumns.ThermalLabel.ToString()].ToString();
                    rnl.ThermalType = dv[RNLIndex][RNLColumns.ThermalType.ToString()].ToString();
                    if (dv[RNLIndex][RNLColumns.NumberManifestCopies.ToString()] != DBNull.Value)
                        rnl.NumberManifestCopies = Convert.ToInt32(dv[RNLIndex][RNLColumns.NumberManifestCopies.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.NumberManifestCopies.ToString()]);
                    if (dv[RNLIndex][RNLColumns.NumberShipperCopies.ToString()] != DBNull.Value)
                        rnl.NumberShipperCopies = Convert.ToInt32(dv[RNLIndex][RNLColumns.NumberShipperCopies.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.NumberShipperCopies.ToString()]);
                    if (dv[RNLIndex][RNLColumns.NumberCustomsCopies.ToString()] != DBNull.Value)
                        rnl.NumberCustomsCopies = Convert.ToInt32(dv[RNLIndex][RNLColumns.NumberCustomsCopies.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.NumberCustomsCopies.ToString()]);
                    rnl.MAWBPrinter = dv[RNLIndex][RNLColumns.MAWBPrinter.ToString()].ToString();
                    rnl.MAWBFormType = dv[RNLIndex][RNLColumns.MAWBFormType.ToString()].ToString();
                    rnl.ReportDisclaimerInd = dv[RNLIndex][RNLColumns.ReportDisclaimerInd.ToString()].ToString();
                    if (dv[RNLIndex][RNLColumns.MAWBCustomsCopies.ToString()] != DBNull.Value)
                        rnl.MAWBCustomsCopies = Convert.ToInt32(dv[RNLIndex][RNLColumns.MAWBCustomsCopies.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.MAWBCustomsCopies.ToString()]);
                    if (dv[RNLIndex][RNLColumns.MAWBManifestCopies.ToString()] != DBNull.Value)
                        rnl.MAWBManifestCopies = Convert.ToInt32(dv[RNLIndex][RNLColumns.MAWBManifestCopies.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.MAWBManifestCopies.ToString()]);
                    if (dv[RNLIndex][RNLColumns.MAWBRecipientCopies.ToString()] != DBNull.Value)
                        rnl.MAWBRecipientCopies = Convert.ToInt32(dv[RNLIndex][RNLColumns.MAWBRecipientCopies.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.MAWBRecipientCopies.ToString()]);
                    if (dv[RNLIndex][RNLColumns.MAWBSenderCopies.ToString()] != DBNull.Value)
                        rnl.MAWBSenderCopies = Convert.ToInt32(dv[RNLIndex][RNLColumns.MAWBSenderCopies.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.MAWBSenderCopies.ToString()]);
                    rnl.MaskCustomsValue = dv[RNLIndex][RNLColumns.MaskCustomsValue.ToString()].ToString();
                    rnl.MultipackPieceLabelFlag = dv[RNLIndex][RNLColumns.MultipackPieceLabelFlag.ToString()].ToString();
                    rnl.DoNotShipFlg = dv[RNLIndex][RNLColumns.DoNotShipFlg.ToString()].ToString();
                    if (dv[RNLIndex][RNLColumns.IPDOLCount.ToString()] != DBNull.Value)
                        rnl.IPDOLCount = Convert.ToInt32(dv[RNLIndex][RNLColumns.IPDOLCount.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.IPDOLCount.ToString()]);
                    rnl.LblFileReturnDir = dv[RNLIndex][RNLColumns.LblFileReturnDir.ToString()].ToString();
                    if (dv[RNLIndex][RNLColumns.PaperSize.ToString()] != DBNull.Value)
                        rnl.PaperSize = Convert.ToInt32(dv[RNLIndex][RNLColumns.PaperSize.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.PaperSize.ToString()]);
                    if (dv[RNLIndex][RNLColumns.ShippersDeclarationForDGFormType.ToString()] != DBNull.Value)
                        rnl.ShippersDeclarationForDGFormType = Convert.ToInt32(dv[RNLIndex][RNLColumns.ShippersDeclarationForDGFormType.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.ShippersDeclarationForDGFormType.ToString()]);
                    rnl.SuppressCALabel = dv[RNLIndex][RNLColumns.SuppressCALabel.ToString()].ToString();
                    if (dv[RNLIndex][RNLColumns.CustomerLetterHeadSize.ToString()] != DBNull.Value)
                        rnl.CustomerLetterHeadSize = Convert.ToInt32(dv[RNLIndex][RNLColumns.CustomerLetterHeadSize.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.CustomerLetterHeadSize.ToString()]);
                    rnl.PrintOnConsigneeLabels = dv[RNLIndex][RNLColumns.PrintOnConsigneeLabels.ToString()].ToString();
                    rnl.CustomCRNReportFlag = dv[RNLIndex][RNLColumns.CustomCRNReportFlag.ToString()].ToString();
                    // This column is stored as a string, yet an empty value is turned into "0"
                    // like the integer columns. BOLFormat below keeps an empty value as "".
                    if (dv[RNLIndex][RNLColumns.GroundCODReturnReference.ToString()] != DBNull.Value)
                        rnl.GroundCODReturnReference = dv[RNLIndex][RNLColumns.GroundCODReturnReference.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.GroundCODReturnReference.ToString()].ToString();
                    rnl.DigitalLetterheadIndicator = dv[RNLIndex][RNLColumns.DigitalLetterheadIndicator.ToString()].ToString();
                    rnl.DigitalSignatureIndicator = dv[RNLIndex][RNLColumns.DigitalSignatureIndicator.ToString()].ToString();
                    rnl.DigitalLetterheadImagePath = dv[RNLIndex][RNLColumns.DigitalLetterheadImagePath.ToString()].ToString();
                    rnl.DigitalSignatureImagePath = dv[RNLIndex][RNLColumns.DigitalSignatureImagePath.ToString()].ToString();
                    rnl.ETDDocumentGeneration = dv[RNLIndex][RNLColumns.ETDDocumentGeneration.ToString()].ToString();
                    if (dv[RNLIndex][RNLColumns.FreightLabelCopies.ToString()] != DBNull.Value)
                        rnl.FreightLabelCopies = Convert.ToInt32(dv[RNLIndex][RNLColumns.FreightLabelCopies.ToString()].Equals("") ? "0" : dv[RNLIndex][RNLColumns.FreightLabelCopies.ToString()]);
                    if (dv[RNLIndex][RNLColumns.BOLFormat.ToString()] != DBNull.Value)
                        rnl.BOLFormat = dv[RNLIndex][RNLColumns.BOLFormat.ToString()].Equals("") ? "" : dv[RNLIndex][RNLColumns.BOLFormat.ToString()].ToString();
                }
            }
            catch (Exception exception)
            {
                // Only the exception message is logged.
                errorlogging.LogException("RNLDataComponent::getRNLDetail()::Exception message is " + exception.Message.ToString());
            }
            return rnl;
        }
        /// <summary>
        /// Copies one RNL's label, printer, copy-count and digital image settings onto every row of
        /// the table. MeterNumber, LastModified and several other columns are left as they were.
        /// Nothing happens if rnl or ds is null. A null string property throws on ToString; rows
        /// already written keep their new values and the error is logged.
        /// </summary>
        public void updateAllRNLDetails(RNL rnl, DataSet ds)
        {
            try
            {
                if (rnl != null && ds != null)
                {
                    // Every row gets the same values, so one settings object is applied to all
                    // meters at once.
                    for (int iCtr = 0; iCtr < ds.Tables[0].Rows.Count; iCtr++)
                    {
                        ds.Tables[0].Rows[iCtr][RNLColumns.LaserLabel.ToString()] = rnl.LaserLabel.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.ThermalLabel.ToString()] = rnl.ThermalLabel.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.ThermalType.ToString()] = rnl.ThermalType.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.NumberManifestCopies.ToString()] = rnl.NumberManifestCopies;
                        ds.Tables[0].Rows[iCtr][RNLColumns.NumberShipperCopies.ToString()] = rnl.NumberShipperCopies;
                        ds.Tables[0].Rows[iCtr][RNLColumns.NumberCustomsCopies.ToString()] = rnl.NumberCustomsCopies;
                        ds.Tables[0].Rows[iCtr][RNLColumns.MAWBPrinter.ToString()] = rnl.MAWBPrinter.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.MAWBFormType.ToString()] = rnl.MAWBFormType.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.ReportDisclaimerInd.ToString()] = rnl.ReportDisclaimerInd.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.MAWBCustomsCopies.ToString()] = rnl.MAWBCustomsCopies;
                        ds.Tables[0].Rows[iCtr][RNLColumns.MAWBManifestCopies.ToString()] = rnl.MAWBManifestCopies;
                        ds.Tables[0].Rows[iCtr][RNLColumns.MAWBRecipientCopies.ToString()] = rnl.MAWBRecipientCopies;
                        ds.Tables[0].Rows[iCtr][RNLColumns.MAWBSenderCopies.ToString()] = rnl.MAWBSenderCopies;
                        ds.Tables[0].Rows[iCtr][RNLColumns.MaskCustomsValue.ToString()] = rnl.MaskCustomsValue.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.MultipackPieceLabelFlag.ToString()] = rnl.MultipackPieceLabelFlag.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.DoNotShipFlg.ToString()] = rnl.DoNotShipFlg.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.IPDOLCount.ToString()] = rnl.IPDOLCount;
                        ds.Tables[0].Rows[iCtr][RNLColumns.LblFileReturnDir.ToString()] = rnl.LblFileReturnDir.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.PaperSize.ToString()] = rnl.PaperSize;
                        ds.Tables[0].Rows[iCtr][RNLColumns.FreightLabelCopies.ToString()] = rnl.FreightLabelCopies;
                        ds.Tables[0].Rows[iCtr][RNLColumns.DigitalSignatureImagePath.ToString()] = rnl.DigitalSignatureImagePath.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.DigitalSignatureIndicator.ToString()] = rnl.DigitalSignatureIndicator.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.DigitalLetterheadImagePath.ToString()] = rnl.DigitalLetterheadImagePath.ToString();
                        ds.Tables[0].Rows[iCtr][RNLColumns.DigitalLetterheadIndicator.ToString()] = rnl.DigitalLetterheadIndicator.ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                errorlogging.LogException("RNLDataComponent::updateAllRNLDetails()::Exception message is " + exception.Message.ToString());
            }
        }

        /// <summary>
        /// Goes straight to the database; the DataSet is not touched.
        /// </summary>
        public void InsertRNL(RNL rnl)
        {
            dbRNL dbRNLAccess = new dbRNL();
            dbRNLAccess.InsertRNL(rnl);
        }

        //update each RNL
        public void updateRNLDetail(RNL rnl, DataSet ds)
        {
            // Does nothing when no set or table is given.
            if (ds != null && ds.Tables.Count > 0)
            {
                // The primary key is set on MeterNumber on each call so Rows.Find can search by
                // meter. Setting it throws if existing rows hold duplicate or null meter numbers,
                // and this method does not catch that.
                DataColumn[] PrimaryKeyColumns = new DataColumn[1];
                PrimaryKeyColumns[0] = ds.Tables[0].Columns[RNLColumns.MeterNumber.ToString()];
                ds.Tables[0].PrimaryKey = PrimaryKeyColumns;
                if (rnl != null)
                {
                    // Searches by the integer meter number. When no row matches, nothing is
                    // changed and no row is added.
                    DataRow dr = ds.Tables[0].Rows.Find(rnl.MeterNumber);
                    // Overwrites every mapped column, MeterNumber and LastModified included, and
                    // marks an unchanged row Modified.
                    if (dr != null)
                        MapRNLToDataRow(dr, rnl);
                }

            }
        }
        //update all RNL DB
        public void updateAllRNL(DataSet ds)
        {
            try
            {
                dbRNL dbRNLAccess = new dbRNL();
                // Covers every row, those added in memory included, and rebuilds each RNL through
                // getRNLDetail. Each call builds and sorts a new DataView, so the cost grows
                // faster than the row count.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The meter number is turned into a string to suit getRNLDetail. If that
                    // lookup fails, a default RNL is sent for update.
                    dbRNLAccess.UpdateRNLDetail(getRNLDetail(dr[RNLColumns.MeterNumber.ToString()].ToString(), ds));
                }
                // Relies on row states not yet accepted. GetChanges returns null when no row is
                // Added, which is why the result is checked.
                DataSet dsAddedRows = ds.GetChanges(DataRowState.Added);
                if (dsAddedRows != null)
                {
                    foreach (DataRow dr in dsAddedRows.Tables[0].Rows)
                    {
                        // The RNL is rebuilt from ds, not from the copy, so it reflects the row's
                        // current values. Added rows therefore go through both UpdateRNLDetail
                        // above and InsertRNL here.
                        dbRNLAccess.InsertRNL(getRNLDetail(dr[RNLColumns.MeterNumber.ToString()].ToString(), ds));
                    }
                }
            }
            catch (Exception exception)
            {
                // The first exception stops both loops. Rows already sent stay written, and the
                // rest are skipped without notice to the caller.
                errorlogging.LogException("RNLDataComponent::updateAllRNL()::Exception message is " + exception.Message.ToString());
            }
        }
        //insert a RNL
        public void InsertRNLToDataset(RNL rnl, DataSet ds)
        {
            // Does nothing when no set or table is given.
            if (ds != null && ds.Tables.Count > 0)
            {
                // NewRow gives a detached row with the table's columns. Rows.Add attaches it as
                // Added so updateAllRNL's GetChanges picks it up. Add throws if a primary key set
                // by updateRNLDetail or DeleteRNLFromDataset is already on the table and the meter
                // number repeats.
                DataRow dr = ds.Tables[0].NewRow();
                // If rnl is null the mapper writes nothing, and a row holding column defaults is
                // still added.
                MapRNLToDataRow(dr, rnl);
                ds.Tables[0].Rows.Add(dr);
            }
        }
        /// <summary>
        /// Writes each RNL property into the matching column with no conversion. It covers more
        /// columns than updateAllRNLDetails, for example ShippersDeclarationForDGFormType,
        /// SuppressCALabel and BOLFormat. It does nothing if either argument is null.
        /// </summary>
        private void MapRNLToDataRow(DataRow dr, RNL rnl)
        {
            if (dr != null && rnl != null)
            {
                dr[RNLColumns.MeterNumber.ToString()] = rnl.MeterNumber;
                // LastModified is copied from the object as is; no timestamp is set here.
                dr[RNLColumns.LastModified.ToString()] = rnl.LastModified;
                dr[RNLColumns.LaserLabel.ToString()] = rnl.LaserLabel;
                dr[RNLColumns.ThermalLabel.ToString()] = rnl.ThermalLabel;
                dr[RNLColumns.ThermalType.ToString()] = rnl.ThermalType;

                dr[RNLColumns.NumberManifestCopies.ToString()] = rnl.NumberManifestCopies;
                dr[RNLColumns.NumberShipperCopies.ToString()] = rnl.NumberShipperCopies;
                dr[RNLColumns.NumberCustomsCopies.ToString()] = rnl.NumberCustomsCopies;
                dr[RNLColumns.MAWBPrinter.ToString()] = rnl.MAWBPrinter;
                dr[RNLColumns.MAWBFormType.ToString()] = rnl.MAWBFormType;
                dr[RNLColumns.ReportDisclaimerInd.ToString()] = rnl.ReportDisclaimerInd;
                dr[RNLColumns.MAWBCustomsCopies.ToString()] = rnl.MAWBCustomsCopies;
                dr[RNLColumns.MAWBManifestCopies.ToString()] = rnl.MAWBManifestCopies;
                dr[RNLColumns.MAWBRecipientCopies.ToString()] = rnl.MAWBRecipientCopies;
                dr[RNLColumns.MAWBSenderCopies.ToString()] = rnl.MAWBSenderCopies;
                dr[RNLColumns.MaskCustomsValue.ToString()] = rnl.MaskCustomsValue;

                dr[RNLColumns.MultipackPieceLabelFlag.ToString()] = rnl.MultipackPieceLabelFlag;
                dr[RNLColumns.DoNotShipFlg.ToString()] = rnl.DoNotShipFlg;
                dr[RNLColumns.IPDOLCount.ToString()] = rnl.IPDOLCount;
                dr[RNLColumns.LblFileReturnDir.ToString()] = rnl.LblFileReturnDir;
                dr[RNLColumns.PaperSize.ToString()] = rnl.PaperSize;
                dr[RNLColumns.ShippersDeclarationForDGFormType.ToString()] = rnl.ShippersDeclarationForDGFormType;
                dr[RNLColumns.SuppressCALabel.ToString()] = rnl.SuppressCALabel;
                dr[RNLColumns.CustomerLetterHeadSize.ToString()] = rnl.CustomerLetterHeadSize;
                dr[RNLColumns.PrintOnConsigneeLabels.ToString()] = rnl.PrintOnConsigneeLabels;
                dr[RNLColumns.CustomCRNReportFlag.ToString()] = rnl.CustomCRNReportFlag;
                dr[RNLColumns.GroundCODReturnReference.ToString()] = rnl.GroundCODReturnReference;
                dr[RNLColumns.DigitalLetterheadIndicator.ToString()] = rnl.DigitalLetterheadIndicator;
                dr[RNLColumns.DigitalSignatureIndicator.ToString()] = rnl.DigitalSignatureIndicator;
                dr[RNLColumns.DigitalLetterheadImagePath.ToString()] = rnl.DigitalLetterheadImagePath;
                dr[RNLColumns.DigitalSignatureImagePath.ToString()] = rnl.DigitalSignatureImagePath;
                dr[RNLColumns.ETDDocumentGeneration.ToString()] = rnl.ETDDocumentGeneration;
                dr[RNLColumns.FreightLabelCopies.ToString()] = rnl.FreightLabelCopies;
                dr[RNLColumns.BOLFormat.ToString()] = rnl.BOLFormat;
            }
        }

        //delete a RNL from database
        public void DeleteRNLFromDatabase(RNL RNLRec)
        {
            // Removes the record in the database only; any matching DataSet row stays until
            // DeleteRNLFromDataset is called.
            dbRNL dbRNLAccess = new dbRNL();
            dbRNLAccess.DeleteRNL(RNLRec);
        }
        //delete a RNL from dataset
        public void DeleteRNLFromDataset(int iMeterNumber, DataSet ds)
        {
            if (ds != null && ds.Tables.Count > 0)
            {
                // Sets the same MeterNumber key as updateRNLDetail so Rows.Find works; duplicate
                // or null meter numbers make this throw.
                DataColumn[] PrimaryKeyColumns = new DataColumn[1];
                PrimaryKeyColumns[0] = ds.Tables[0].Columns[RNLColumns.MeterNumber.ToString()];
                ds.Tables[0].PrimaryKey = PrimaryKeyColumns;
                // No match means no change.
                DataRow dr = ds.Tables[0].Rows.Find(iMeterNumber);
                // A loaded row is marked Deleted and stays in the table until changes are
                // accepted, so getRNLDetail's current-rows view no longer finds it. A row that was
                // only Added is removed outright.
                if (dr != null)
                    dr.Delete();
            }
        }
    }
}
