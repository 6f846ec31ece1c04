/*
 * Loads one report's output settings into the shared controls of the settings panel when a
 * report-tree node is selected. The handler stops with everything disabled until both a customer
 * and an _rnl settings object exist. It then resets the common controls, writes the pending
 * ReportData back into ReportDataset and switches on the node's Name. Each case picks a report
 * code, loads it into the local report through UpdateReportSettings, and copies printer,
 * directory, copies and document options from the report and _rnl into the form. The db-prefixed
 * fields and IPDIDFFlag keep their values from one selection to the next and serve as fallbacks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DorreVel;
using System.Data.OleDb;
using ZenviRia;
using PrideRex;

namespace PrideRex
{
    public partial class ucReportSettings : UserControl
    {
        /// <summary>
        /// The report shown is chosen by the node's Name, not its Text. Because the guard below
        /// returns early, a selection made while no customer or _rnl is loaded leaves sNodeSelected
        /// and node holding the earlier choice.
        /// </summary>
        private void tvList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The locals are rebound to the _rnl and _report fields right away, so later reads go
            // through those objects. report is passed by ref to UpdateReportSettings, which may
            // therefore replace the local reference but not the _report field itself.
            RNL rnl = new RNL();
            Reports report = new Reports();
            rnl = _rnl;
            report = _report;
            // Nearly every case below reads the customer (origin country, meter number, DG flags)
            // or rnl (paper size, letterhead, generation flags). So when either is missing, the
            // node, printer and directory controls are all disabled and nothing is loaded.
            if (_customer == null || rnl == null)
            {
                // All eight node flags are passed as false. Their positional meanings belong to
                // setNodeFunctions, and the same all-false call is reused by many cases below.
                setNodeFunctions(false, false, false, false, false, false, false, false);
                setPrinterFunctions(false);
                setDirectoryFunctions(false);
                return;
            }
            else
            {
                // Printer and directory start enabled for every node. The EOD cases, the freight
                // PDF cases, the dangerous-goods forms and the default switch one or both off
                // again further down.
                setPrinterFunctions(true);
                setDirectoryFunctions(true);
            }

            // The switch below keys on this Name. A name that matches no case falls to the default
            // branch, which disables the controls.
            sNodeSelected = e.Node.Name;
            try
            {
                string strtmp1 = e.Node.Text;
            }
            catch (NullReferenceException ex)
            {
                errorlogging.LogException("ucReportSettings.cs::tvList_AfterSelect()::Exception message is " + ex.Message.ToString());
            }

            // Stays null for a top-level node, whose Parent is null.
            string sparentNodeText = null;
            try
            {
                if (e.Node.Parent != null)
                {
                    sparentNodeText = e.Node.Parent.Text;
                }
            }
            catch (NullReferenceException ex)
            {
                errorlogging.LogException("ucReportSettings.cs::tvList_AfterSelect()::Exception message is " + ex.Message.ToString());
            }

            // Only a parent whose text is empty hides the paper-type list. A top-level node leaves
            // sparentNodeText null, which does not match, so its visibility is left as it was.
            // Nothing in this method makes the list visible again.
            if (sparentNodeText == "")
                ddlPaperType.Visible = false;
            // The copies list is set up with 5 before the switch. Four cases call
            // PopulateCopies(9) again before assigning ddlCopies.Text: the ground commercial
            // invoice, nGrdCndCommericalInvoice, tnTDCommercialInvoice and the freight commercial
            // invoice.
            PopulateCopies(5);

            // Customers of Canadian origin never see the paper-type list, whatever node is chosen.
            // CompareTo is called on OrigCntryCd, so it must be non-null at this point, unlike the
            // != comparisons used in the cases.
            if (_customer != null && _customer.OrigCntryCd.CompareTo("CA") == 0)
                ddlPaperType.Visible = false;

            // Caches the declaration form type the first time it is non-zero and keeps it across
            // later selections. While the cached value is still 0, it is re-read from rnl on each
            // selection. For example, if rnl holds 4 on the first click, the field stays 4 even if
            // rnl later changes.
            if (dbShipperDeclarationForDGFormType == 0)
            {
                dbShipperDeclarationForDGFormType = rnl.ShippersDeclarationForDGFormType;
            }
            // Same caching for the CRN report flag, which is kept once it is non-null. The two CRN
            // cases below copy this stored value into IPDIDFFlag for the one flag value they do
            // not map explicitly.
            if (dbIPDIDFFlag == null)
            {
                dbIPDIDFFlag = rnl.CustomCRNReportFlag;
            }
            // Stores the tree's current selection in the node field. This happens only after the
            // guard has passed.
            node = tvList.SelectedNode;
            // Every selection starts from the same baseline: report-format list shown, DG
            // report-format control hidden, EOD-close and reference-confirm boxes cleared and
            // disabled, and both path boxes empty. Cases that load only a directory or only a
            // printer leave the other box empty. Cases that call setPrintReportOptions set the two
            // check boxes from the loaded report.
            lbReportFormat.Visible = true;
            DGDSReportFormat.Visible = false;
            ddlReportFormat.Visible = true;
            chkEODClose.Enabled = false;
            chkEODClose.Checked = false;
            chkRefConfirm.Enabled = false;
            chkRefConfirm.Checked = false;
            txtPrinter.Text = "";
            txtDirectory.Text = "";

            // Captured before the write-back below. The cases that add dataset rows read
            // ReportDataset again after loading their report.
            DataSet reportDataSet;
            reportDataSet = ReportDataset;

            // Writes the ReportData currently held back into ReportDataset before another report
            // is loaded. This happens only when it has a non-empty code and a meter number above
            // 0, so a ReportData with code length 0 or meter 0 is skipped. Code must be non-null
            // for the Length check.
            if (ReportData.Code.Length > 0 && ReportData.MeterNumber > 0)
            {
                _reportDataComp.updateReportsDetail(ReportData, ReportDataset, true);
            }

            switch (sNodeSelected)
            {
                // Domestic courier: a non-US customer whose intra-country flag is "Y" gets code
                // "025", everyone else gets "002". For example, origin "CA" with flag "Y" gives
                // "025", while "US" with "Y" or "CA" with "N" gives "002".
                case "nDCourier":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);

                        // The != test is also true for a null OrigCntryCd, so such a customer
                        // takes the first branch whenever the flag is "Y".
                        if (_customer.OrigCntryCd != "US" && strIntraCountryFlag == "Y")
                        {
                            UpdateReportSettings(ref report, "025");
                        }
                        else
                        {
                            UpdateReportSettings(ref report, "002");
                        }

                        // Both values come from report, the object UpdateReportSettings has just
                        // filled for the chosen code.
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;

                        // Stamps the customer's meter on ReportData, so the row added below
                        // carries it. The write-back at the top of a later selection needs this
                        // value to be above 0.
                        ReportData.MeterNumber = _customer.MeterNbr;

                        // Re-read here so the check below sees the dataset as it stands after
                        // UpdateReportSettings has run.
                        reportDataSet = ReportDataset;
                        // A null dataset or one with no tables skips the row step entirely. Only
                        // the first table is ever used.
                        if (reportDataSet != null && reportDataSet.Tables.Count > 0)
                        {
                            Reports rptobj = ReportData;
                            DataColumn[] primaryKeyColumns = new DataColumn[1];
                            // Makes Code the primary key of table 0 on every pass so that
                            // Rows.Find can look rows up by code. Rows.Find throws when the table
                            // has no primary key, and setting the key requires the codes already
                            // in the table to be unique.
                            primaryKeyColumns[0] = reportDataSet.Tables[0].Columns[ReportsColumns.Code.ToString()];
                            reportDataSet.Tables[0].PrimaryKey = primaryKeyColumns;
                            if (rptobj != null)
                            {
                                // A row for ReportData's code is added only when none exists.
                                // Selecting the same node again never inserts a second row for
                                // that code, and existing rows are left untouched.
                                DataRow rptrow = reportDataSet.Tables[0].Rows.Find(rptobj.Code);
                                if (rptrow == null)
                                {
                                    // The new row copies meter, printer, code, directory and
                                    // copies from ReportData. Any other columns keep whatever
                                    // NewRow gives them.
                                    DataRow newRow = reportDataSet.Tables[0].NewRow();
                                    newRow[ReportsColumns.MeterNumber.ToString()] = rptobj.MeterNumber;
                                    newRow[ReportsColumns.Printer.ToString()] = rptobj.Printer;
                                    newRow[ReportsColumns.Code.ToString()] = rptobj.Code;
                                    newRow[ReportsColumns.Directory.ToString()] = rptobj.Directory;
                                    newRow[ReportsColumns.Copies.ToString()] = rptobj.Copies;
                                    // Default value shud be for PrintCloseReportT=0.
                                    rptobj.PrintCloseReportInd = "0";
                                    newRow[ReportsColumns.PrintCloseReportInd.ToString()] = rptobj.PrintCloseReportInd;
                                    // Rows.Add puts the row into the table, where the write-back
                                    // at the next selection can find it by code.
                                    reportDataSet.Tables[0].Rows.Add(newRow);
                                }
                            }
                        }

                        {
                            // Replaces the cleared baseline of the EOD-close and reference-confirm
                            // boxes with the flags of the report just loaded.
                            setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                        }
                    }
                    break;
                // Domestic invoice: fixed code "003" with no country rule, no dataset row and no
                // print options, so the two check boxes stay cleared and disabled.
                case "nDInvoice":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);

                        UpdateReportSettings(ref report, "003");

                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;

                    }
                    break;
                // Domestic shipments follow the courier case step for step with codes "024" and
                // "001", including the row added to ReportDataset.
                case "nDShipments":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);

                        if (_customer.OrigCntryCd != "US" && strIntraCountryFlag == "Y")
                        {
                            UpdateReportSettings(ref report, "024");
                        }
                        else
                        {
                            UpdateReportSettings(ref report, "001");
                        }

                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;

                        // As in the courier case, the meter is set before the row step so a newly
                        // added row carries it.
                        ReportData.MeterNumber = _customer.MeterNbr;

                        reportDataSet = ReportDataset;
                        if (reportDataSet != null && reportDataSet.Tables.Count > 0)
                        {
                            Reports rptobj = ReportData;
                            DataColumn[] primaryKeyColumns = new DataColumn[1];
                            primaryKeyColumns[0] = reportDataSet.Tables[0].Columns[ReportsColumns.Code.ToString()];
                            reportDataSet.Tables[0].PrimaryKey = primaryKeyColumns;
                            if (rptobj != null)
                            {
                                DataRow rptrow = reportDataSet.Tables[0].Rows.Find(rptobj.Code);
                                if (rptrow == null)
                                {
                                    DataRow newRow = reportDataSet.Tables[0].NewRow();
                                    newRow[ReportsColumns.MeterNumber.ToString()] = rptobj.MeterNumber;
                                    newRow[ReportsColumns.Printer.ToString()] = rptobj.Printer;
                                    newRow[ReportsColumns.Code.ToString()] = rptobj.Code;
                                    newRow[ReportsColumns.Directory.ToString()] = rptobj.Directory;
                                    newRow[ReportsColumns.Copies.ToString()] = rptobj.Copies;
                                    // Default value shud be for PrintCloseReportT=0.
                                    rptobj.PrintCloseReportInd = "0";
                                    newRow[ReportsColumns.PrintCloseReportInd.ToString()] = rptobj.PrintCloseReportInd;
                                    reportDataSet.Tables[0].Rows.Add(newRow);
                                }
                            }
                        }

                        {
                            setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                        }
                    }
                    break;
                // Domestic end-of-day: "049" for non-US customers with the intra-country flag "Y",
                // "031" otherwise. Printer controls are turned off and only the directory is
                // filled, so txtPrinter keeps its empty baseline.
                case "nDEOD":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);

                        if (_customer.OrigCntryCd != "US" && strIntraCountryFlag == "Y")
                        {
                            UpdateReportSettings(ref report, "049");
                        }
                        else
                        {
                            UpdateReportSettings(ref report, "031");
                        }

                        setPrinterFunctions(false);
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // International courier turns on the first node flag and chooses its code by
                // origin alone: "027" for CA, "005" for everyone else, whatever the intra-country
                // flag says. The remaining steps match the domestic courier case.
                case "nICourier":
                    {
                        setNodeFunctions(true, false, false, false, false, false, false, false);

                        if (_customer.OrigCntryCd == "CA")
                        {
                            UpdateReportSettings(ref report, "027");
                        }
                        else
                        {
                            UpdateReportSettings(ref report, "005");
                        }

                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;

                        ReportData.MeterNumber = _customer.MeterNbr;

                        reportDataSet = ReportDataset;
                        if (reportDataSet != null && reportDataSet.Tables.Count > 0)
                        {
                            // Same add-if-missing step as the domestic cases, keyed on Code, so
                            // revisiting this node adds nothing new.
                            Reports rptobj = ReportData;
                            DataColumn[] primaryKeyColumns = new DataColumn[1];
                            primaryKeyColumns[0] = reportDataSet.Tables[0].Columns[ReportsColumns.Code.ToString()];
                            reportDataSet.Tables[0].PrimaryKey = primaryKeyColumns;
                            if (rptobj != null)
                            {
                                DataRow rptrow = reportDataSet.Tables[0].Rows.Find(rptobj.Code);
                                if (rptrow == null)
                                {
                                    DataRow newRow = reportDataSet.Tables[0].NewRow();
                                    newRow[ReportsColumns.MeterNumber.ToString()] = rptobj.MeterNumber;
                                    newRow[ReportsColumns.Printer.ToString()] = rptobj.Printer;
                                    newRow[ReportsColumns.Code.ToString()] = rptobj.Code;
                                    newRow[ReportsColumns.Directory.ToString()] = rptobj.Directory;
                                    newRow[ReportsColumns.Copies.ToString()] = rptobj.Copies;
                                    // Default value shud be for PrintCloseReportT=0.
                                    rptobj.PrintCloseReportInd = "0";
                                    newRow[ReportsColumns.PrintCloseReportInd.ToString()] = rptobj.PrintCloseReportInd;
                                    reportDataSet.Tables[0].Rows.Add(newRow);
                                }
                            }
                        }

                        {
                            setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                        }
                    }
                    break;
                // International invoice: "030" for CA, "008" otherwise, followed by the same meter
                // stamp, dataset row and print options as international courier.
                case "nIInvoice":
                    {
                        setNodeFunctions(true, false, false, false, false, false, false, false);

                        if (_customer.OrigCntryCd == "CA")
                        {
                            UpdateReportSettings(ref report, "030");
                        }
                        else
                        {
                            UpdateReportSettings(ref report, "008");
                        }

                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;

                        ReportData.MeterNumber = _customer.MeterNbr;

                        reportDataSet = ReportDataset;
                        if (reportDataSet != null && reportDataSet.Tables.Count > 0)
                        {
                            Reports rptobj = ReportData;
                            DataColumn[] primaryKeyColumns = new DataColumn[1];
                            primaryKeyColumns[0] = reportDataSet.Tables[0].Columns[ReportsColumns.Code.ToString()];
                            reportDataSet.Tables[0].PrimaryKey = primaryKeyColumns;
                            if (rptobj != null)
                            {
                                DataRow rptrow = reportDataSet.Tables[0].Rows.Find(rptobj.Code);
                                if (rptrow == null)
                                {
                                    DataRow newRow = reportDataSet.Tables[0].NewRow();
                                    newRow[ReportsColumns.MeterNumber.ToString()] = rptobj.MeterNumber;
                                    newRow[ReportsColumns.Printer.ToString()] = rptobj.Printer;
                                    newRow[ReportsColumns.Code.ToString()] = rptobj.Code;
                                    newRow[ReportsColumns.Directory.ToString()] = rptobj.Directory;
                                    newRow[ReportsColumns.Copies.ToString()] = rptobj.Copies;
                                    // Default value shud be for PrintCloseReportT=0.
                                    rptobj.PrintCloseReportInd = "0";
                                    newRow[ReportsColumns.PrintCloseReportInd.ToString()] = rptobj.PrintCloseReportInd;
                                    reportDataSet.Tables[0].Rows.Add(newRow);
                                }
                            }
                        }

                        {
                            setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                        }
                    }
                    break;
                // International shipments pick "026" for CA and "004" otherwise. They add no
                // dataset row and leave the EOD boxes cleared.
                case "nIShipments":
                    {
                        setNodeFunctions(true, false, false, false, false, false, false, false);

                        if (_customer.OrigCntryCd == "CA")
                        {
                            UpdateReportSettings(ref report, "026");
                        }
                        else
                        {
                            UpdateReportSettings(ref report, "004");
                        }

                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "nICommercialInvoice":
                    {
                        {
                            // Commercial invoice turns on flags 1, 2, 3, 6 and 7 of the eight and
                            // loads code "006" together with the document options kept in rnl.
                            setNodeFunctions(true, true, true, false, false, true, true, false);
                            UpdateReportSettings(ref report, "006");
                            // A stored copy count of 0 is shown as "1"; any other count is shown
                            // as stored, so 3 stays "3".
                            ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                            // A PaperSize of "1" selects the first paper type and any other value
                            // selects the second, so 2 selects index 1.
                            ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                            // Integer division maps the letterhead size to a list position, for
                            // example 0 to 0, 150 to 1 and 250 to 2. The result must fall inside
                            // the list's range, or setting SelectedIndex throws.
                            ddlCICompanyLetterHead.SelectedIndex = (rnl.CustomerLetterHeadSize / 100);
                            txtPrinter.Text = report.Printer;
                            txtDirectory.Text = report.Directory;
                            // Only an exact "Y" checks the box. Anything else, including lowercase
                            // "y", leaves it unchecked, and the indicator must be non-null.
                            chkLetterheadImage.Checked = rnl.DigitalLetterheadIndicator.Equals("Y") ? true : false;
                            chkSignatureImage.Checked = rnl.DigitalSignatureIndicator.Equals("Y") ? true : false;
                            txtLetterheadImagePath.Text = rnl.DigitalLetterheadImagePath;
                            txtSignaturePath.Text = rnl.DigitalSignatureImagePath;
                            // ETDDocumentGeneration holds one character per document: position 0
                            // here, 1 for the certificate of origin, 2 for the proforma invoice, 3
                            // for the ground commercial invoice, 4 for the ground certificate of
                            // origin and 5 for the ground NAFTA certificate. 'C' checks the
                            // customer-generated button and any other character checks the other
                            // button. The string must be longer than the index used.
                            if ((rnl.ETDDocumentGeneration)[0] == 'C')
                            {
                                rdoCustomerGenerated.Checked = true;
                            }
                            else
                            {
                                rdoPriravikGenerated.Checked = true;
                            }

                            // This break sits inside nested braces and still ends the case, so
                            // control does not reach the next label.
                            break;
                        }
                    }
                // Visa: "029" for CA, "007" otherwise. The print options are set, but no dataset
                // row is added.
                case "nIVisa":
                    {
                        setNodeFunctions(true, false, false, false, false, false, false, false);

                        if (_customer.OrigCntryCd == "CA")
                        {
                            UpdateReportSettings(ref report, "029");
                        }
                        else
                        {
                            UpdateReportSettings(ref report, "007");
                        }

                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                    }
                    break;
                // International end-of-day uses the intra-country rule like the domestic one
                // ("048" for non-US customers with flag "Y", "047" otherwise) and fills only the
                // directory.
                case "nIEOD":
                    {
                        setNodeFunctions(true, false, false, false, false, false, false, false);
                        if (_customer.OrigCntryCd != "US" && strIntraCountryFlag == "Y")
                        {
                            UpdateReportSettings(ref report, "048");
                        }
                        else
                        {
                            UpdateReportSettings(ref report, "047");
                        }

                        setPrinterFunctions(false);
                        txtDirectory.Text = report.Directory;
                        break;
                    }
                // Proforma invoice uses code "050" and position 2 of ETDDocumentGeneration. Unlike
                // the commercial invoice it does not set the paper type, so that list keeps its
                // earlier selection.
                case "nIInternationalProformaInvoice":
                    {
                        {
                            setNodeFunctions(true, true, true, false, false, true, true, false);
                            UpdateReportSettings(ref report, "050");
                            ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                            txtPrinter.Text = report.Printer;
                            txtDirectory.Text = report.Directory;
                            chkLetterheadImage.Checked = rnl.DigitalLetterheadIndicator.Equals("Y") ? true : false;
                            chkSignatureImage.Checked = rnl.DigitalSignatureIndicator.Equals("Y") ? true : false;
                            txtLetterheadImagePath.Text = rnl.DigitalLetterheadImagePath;
                            txtSignaturePath.Text = rnl.DigitalSignatureImagePath;
                            ddlCICompanyLetterHead.SelectedIndex = (rnl.CustomerLetterHeadSize / 100);
                            if ((rnl.ETDDocumentGeneration)[2] == 'C')
                            {
                                rdoCustomerGenerated.Checked = true;
                            }
                            else
                            {
                                rdoPriravikGenerated.Checked = true;
                            }

                            break;
                        }
                    }
                // Certificate of origin: code "051", paper type set from rnl, and position 1 of
                // ETDDocumentGeneration.
                case "nIInternationalCertificateOfOrigin":
                    {
                        {
                            setNodeFunctions(true, true, true, false, false, true, true, false);
                            UpdateReportSettings(ref report, "051");
                            ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                            ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                            txtPrinter.Text = report.Printer;
                            txtDirectory.Text = report.Directory;
                            chkLetterheadImage.Checked = rnl.DigitalLetterheadIndicator.Equals("Y") ? true : false;
                            chkSignatureImage.Checked = rnl.DigitalSignatureIndicator.Equals("Y") ? true : false;
                            txtLetterheadImagePath.Text = rnl.DigitalLetterheadImagePath;
                            txtSignaturePath.Text = rnl.DigitalSignatureImagePath;
                            ddlCICompanyLetterHead.SelectedIndex = (rnl.CustomerLetterHeadSize / 100);
                            if ((rnl.ETDDocumentGeneration)[1] == 'C')
                            {
                                rdoCustomerGenerated.Checked = true;
                            }
                            else
                            {
                                rdoPriravikGenerated.Checked = true;
                            }

                            break;
                        }
                    }
                // Shipment detail turns on the first two node flags and loads code "052" with
                // copies, paper type and print options.
                case "nIInternationalShipmentDetailReport":
                    {
                        setNodeFunctions(true, true, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "052");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;

                        {
                            setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                        }
                    }
                    break;
                // International returns: first node flag only, code "070", printer and directory,
                // with the EOD boxes left cleared.
                case "nIInternationalReturns":
                    {
                        setNodeFunctions(true, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "070");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        break;
                    }
                // Domestic consolidated commercial invoice loads "012" before calling
                // setNodeFunctions, the reverse of the order the other cases use.
                case "nDConsolidatedCI":
                    {
                        UpdateReportSettings(ref report, "012");
                        setNodeFunctions(true, true, false, false, false, false, false, false);
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;

                        break;
                    }
                // Domestic CRN report: the second CRN type is selected for "P" and "B", and the
                // first for "N" and any other value. IPDIDFFlag records the flag, so "B" gives
                // index 1 and IPDIDFFlag "B".
                case "nDCRM":
                    {
                        // The fifth node flag is on only here and in the other CRN case.
                        setNodeFunctions(true, true, false, false, true, false, false, false);
                        UpdateReportSettings(ref report, "010");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        if (rnl.CustomCRNReportFlag.ToString().Equals("N"))
                        {
                            ddlCRNReportType.SelectedIndex = 0;
                            IPDIDFFlag = "N";
                        }
                        else if (rnl.CustomCRNReportFlag.ToString().Equals("P"))
                        {
                            ddlCRNReportType.SelectedIndex = 1;
                            IPDIDFFlag = "P";
                        }
                        else if (rnl.CustomCRNReportFlag.ToString().Equals("B"))
                        {
                            ddlCRNReportType.SelectedIndex = 1;
                            IPDIDFFlag = "B";
                        }
                        else
                        {
                            // For "D" the flag is filled only while IPDIDFFlag is still null, and
                            // then from the cached dbIPDIDFFlag rather than the current rnl value.
                            // A value set by an earlier selection is kept.
                            if (IPDIDFFlag == null && rnl.CustomCRNReportFlag.ToString().Equals("D"))
                            {
                                IPDIDFFlag = dbIPDIDFFlag;
                            }
                            ddlCRNReportType.SelectedIndex = 0;
                        }
                    }
                    break;
                // Packaging list: first two node flags, code "011", copies and paper type. No
                // print options are set, and the next several customs-style cases repeat this
                // shape with their own codes.
                case "nPackagingList":
                    {
                        setNodeFunctions(true, true, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "011");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // Visa manifest uses code "013" with the same two flags, copies and paper type.
                case "nVisaManifest":
                    {
                        setNodeFunctions(true, true, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "013");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // Customs detail uses code "080" with the same set-up.
                case "nCustomsDetail":
                    {
                        setNodeFunctions(true, true, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "080");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // nIDFConsolidatedCI uses code "016" with the same set-up.
                case "nIDFConsolidatedCI":
                    {
                        setNodeFunctions(true, true, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "016");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // nIDFCRNReport mirrors the domestic CRN mapping with "D" and "P" swapped: "D" and
                // "B" select index 1, while "N" and other values select index 0.
                case "nIDFCRNReport":
                    {
                        setNodeFunctions(true, true, false, false, true, false, false, false);
                        UpdateReportSettings(ref report, "014");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        if (rnl.CustomCRNReportFlag.ToString().Equals("N"))
                        {
                            ddlCRNReportType.SelectedIndex = 0;
                            IPDIDFFlag = "N";
                        }
                        else if (rnl.CustomCRNReportFlag.ToString().Equals("D"))
                        {
                            ddlCRNReportType.SelectedIndex = 1;
                            IPDIDFFlag = "D";
                        }
                        else if (rnl.CustomCRNReportFlag.ToString().Equals("B"))
                        {
                            ddlCRNReportType.SelectedIndex = 1;
                            IPDIDFFlag = "B";
                        }
                        else
                        {
                            // Here "P" is the value that falls back to dbIPDIDFFlag, and only
                            // while IPDIDFFlag is still null.
                            if (IPDIDFFlag == null && rnl.CustomCRNReportFlag.ToString().Equals("P"))
                            {
                                IPDIDFFlag = dbIPDIDFFlag;
                            }
                            ddlCRNReportType.SelectedIndex = 0;
                        }
                    }
                    break;
                // nIDFCustomsPackagingList uses code "015", nIDFVisaManifestReport "017" and
                // nIDFCustomsDetail "081", all with the two-flag copies and paper set-up.
                case "nIDFCustomsPackagingList":
                    {
                        setNodeFunctions(true, true, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "015");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "nIDFVisaManifestReport":
                    {
                        setNodeFunctions(true, true, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "017");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "nIDFCustomsDetail":
                    {
                        setNodeFunctions(true, true, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "081");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // The ground manifest and the ground reports after it load fixed codes with all
                // node flags off. Among them, only the manifest, the hazardous-material
                // certification, the DGDS hazmat report and the COD report also set the EOD
                // options.
                case "nGManifest":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "032");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                    }
                    break;
                // The package, postal, zone, COD, DCV and delivery detail nodes load codes "033",
                // "034", "035", "037", "036" and "063" and fill only printer and directory.
                case "nGMWGTPackageDetail":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "033");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "nGMWGT_Shipment_Detail_Postal":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "034");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "nGMWGT_Shipment_Detail_Zone":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "035");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "nGMWGT_COD_Detail":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "037");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "nGMWGTDCVDetail":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "036");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "nGMWGTDeliveryDetail":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "063");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "nGGroundHazaderousMaterialCertificationReport":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "039");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                    }
                    break;
                // Only this node shows the DGDS report-format control. The baseline near the top
                // hides it again on every other selection.
                case "nGDGDSGroundHazmatReport":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "082");
                        DGDSReportFormat.Visible = true;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                    }
                    break;
                // Ground commercial invoice rebuilds the copies list with 9 before showing the
                // stored count and reads position 3 of ETDDocumentGeneration.
                case "nGGroundCommercialInvoice":
                    {
                        {
                            setNodeFunctions(false, true, true, false, false, true, true, false);
                            UpdateReportSettings(ref report, "042");
                            PopulateCopies(9);
                            ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                            ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                            ddlCICompanyLetterHead.SelectedIndex = (rnl.CustomerLetterHeadSize / 100);
                            txtPrinter.Text = report.Printer;
                            txtDirectory.Text = report.Directory;
                            chkLetterheadImage.Checked = rnl.DigitalLetterheadIndicator.Equals("Y") ? true : false;
                            chkSignatureImage.Checked = rnl.DigitalSignatureIndicator.Equals("Y") ? true : false;
                            txtLetterheadImagePath.Text = rnl.DigitalLetterheadImagePath;
                            txtSignaturePath.Text = rnl.DigitalSignatureImagePath;
                            if ((rnl.ETDDocumentGeneration)[3] == 'C')
                            {
                                rdoCustomerGenerated.Checked = true;
                            }
                            else
                            {
                                rdoPriravikGenerated.Checked = true;
                            }

                            break;
                        }
                    }
                // nGrdCndCommericalInvoice shares the copies, paper and letterhead set-up of the
                // ground commercial invoice under code "057". It turns on only the second and
                // third node flags and sets no image paths or generation choice.
                case "nGrdCndCommericalInvoice":
                    {
                        {
                            setNodeFunctions(false, true, true, false, false, false, false, false);
                            UpdateReportSettings(ref report, "057");
                            PopulateCopies(9);
                            ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                            ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                            ddlCICompanyLetterHead.SelectedIndex = (rnl.CustomerLetterHeadSize / 100);
                            txtPrinter.Text = report.Printer;
                            txtDirectory.Text = report.Directory;
                            break;
                        }
                    }
                // Ground COD report "038" fills the paths and sets the print options.
                case "nGGroundCODReport":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "038");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                    }
                    break;
                // Ground shipment detail "054": second node flag, copies and paper type.
                case "nGGroundShipmentDetailReport":
                    {
                        setNodeFunctions(false, true, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "054");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // Ground certificate of origin "053" sets paper type, letterhead and images, and
                // reads position 4 of ETDDocumentGeneration.
                case "nGGroundCertificateOfOrigin":
                    {
                        {
                            setNodeFunctions(false, true, true, false, false, true, true, false);
                            UpdateReportSettings(ref report, "053");
                            ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                            ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                            txtPrinter.Text = report.Printer;
                            txtDirectory.Text = report.Directory;
                            chkLetterheadImage.Checked = rnl.DigitalLetterheadIndicator.Equals("Y") ? true : false;
                            chkSignatureImage.Checked = rnl.DigitalSignatureIndicator.Equals("Y") ? true : false;
                            txtLetterheadImagePath.Text = rnl.DigitalLetterheadImagePath;
                            txtSignaturePath.Text = rnl.DigitalSignatureImagePath;
                            ddlCICompanyLetterHead.SelectedIndex = (rnl.CustomerLetterHeadSize / 100);
                            if ((rnl.ETDDocumentGeneration)[4] == 'C')
                            {
                                rdoCustomerGenerated.Checked = true;
                            }
                            else
                            {
                                rdoPriravikGenerated.Checked = true;
                            }

                            break;
                        }
                    }
                // Express dangerous-goods declaration is usable only when one of the first three
                // IataDgFlags characters is 'Y'. The || stops at the first match, so a later
                // position is read only when the earlier ones are not 'Y'. Code "040" is loaded
                // before the test, so it is loaded even when every control ends up disabled.
                case "nDGExpress1421C":
                    {
                        UpdateReportSettings(ref report, "040");
                        if (_customer.IataDgFlags[0] == 'Y' || _customer.IataDgFlags[1] == 'Y' || _customer.IataDgFlags[2] == 'Y')
                        {
                            // Turns on the first and fourth node flags and enables the form-feed
                            // list alongside paper type and paths.
                            setNodeFunctions(true, false, false, true, false, false, false, false);
                            ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                            txtPrinter.Text = report.Printer;
                            txtDirectory.Text = report.Directory;
                            ddlFormFeed.Enabled = true;

                            // A stored form type of 4 selects the second form-feed entry and
                            // records 4 in IntShipperDeclarationForDGFormType. Any other type
                            // selects the first entry and leaves that field as it was.
                            if ((rnl.ShippersDeclarationForDGFormType).ToString().Equals("4"))
                            {
                                ddlFormFeed.SelectedIndex = 1;

                                IntShipperDeclarationForDGFormType = 4;
                            }
                            else
                                ddlFormFeed.SelectedIndex = 0;

                            if (!(_customer.IataDgFlags[0] == 'Y' || _customer.IataDgFlags[1] == 'Y' || _customer.IataDgFlags[2] == 'Y'))
                            {
                                ddlPaperType.Enabled = false;
                                ddlFormFeed.Enabled = false;
                                txtDirectory.Enabled = false;
                                txtPrinter.Enabled = false;
                            }
                        }
                        else
                        {
                            setNodeFunctions(false, false, false, false, false, false, false, false);
                            setPrinterFunctions(false);
                            setDirectoryFunctions(false);
                        }
                    }
                    break;
                // Ground dangerous-goods declaration "041" is offered only to US-origin customers:
                // the fourth node flag is on, the directory is off, and the form-feed list is
                // filled but disabled. Any other origin gets everything disabled.
                case "nDGGroundOP900LL":
                    {
                        UpdateReportSettings(ref report, "041");
                        if (_customer.OrigCntryCd == "US")
                        {
                            setNodeFunctions(false, false, false, true, false, false, false, false);
                            setDirectoryFunctions(false);
                            txtPrinter.Text = report.Printer;
                            ddlFormFeed.Enabled = false;

                            if ((rnl.ShippersDeclarationForDGFormType).ToString().Equals("4"))
                            {
                                ddlFormFeed.SelectedIndex = 1;
                                IntShipperDeclarationForDGFormType = 4;
                            }
                            else
                                ddlFormFeed.SelectedIndex = 1;
                        }
                        else
                        {
                            setNodeFunctions(false, false, false, false, false, false, false, false);
                            setPrinterFunctions(false);
                            setDirectoryFunctions(false);
                        }
                    }
                    break;
                // nDGGroundOP900LG ("079") also requires US origin but turns on no node flags and
                // shows only the printer.
                case "nDGGroundOP900LG":
                    {
                        UpdateReportSettings(ref report, "079");
                        if (_customer.OrigCntryCd == "US")
                        {
                            setNodeFunctions(false, false, false, false, false, false, false, false);
                            setDirectoryFunctions(false);
                            txtPrinter.Text = report.Printer;
                        }
                        else
                        {
                            setNodeFunctions(false, false, false, false, false, false, false, false);
                            setPrinterFunctions(false);
                            setDirectoryFunctions(false);
                        }
                    }
                    break;
                // Bill of lading turns on the eighth node flag, loads code "066", and shows a PDF
                // label in place of the format list, with printer controls off.
                case "nFBillOfLading":

                    {
                        setNodeFunctions(false, false, false, false, false, false, false, true);
                        UpdateReportSettings(ref report, "066");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        ddlReportFormat.Visible = false;
                        lbReportFormatPDF.Visible = true;
                        setPrinterFunctions(false);
                        // The format list is cleared and refilled on every visit, so items never
                        // accumulate. MX and CA origins get only "Uniform"; all other origins get
                        // "Uniform" and "VICS".
                        if (_customer.OrigCntryCd == "MX")
                        {
                            ddlBOLFormat.Items.Clear();
                            ddlBOLFormat.Items.AddRange(new object[] {
                                "Uniform"});
                        }
                        else if (_customer.OrigCntryCd == "CA")
                        {
                            ddlBOLFormat.Items.Clear();
                            ddlBOLFormat.Items.AddRange(new object[] {
                                "Uniform"});
                        }
                        else
                        {
                            ddlBOLFormat.Items.Clear();
                            ddlBOLFormat.Items.AddRange(new object[] {
                                "Uniform",
                                "VICS"});
                        }
                        toolTip1.SetToolTip(ddlBOLFormat, "For all cross-border LTL shipments the format type should be Uniform. For LTL shipments within Mexico and within Canada the format type should be Uniform.");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        // The stored format is applied after the list is refilled, so it is
                        // matched against the items just added.
                        ddlBOLFormat.Text = rnl.BOLFormat;
                    }
                    break;
                // Shipment summary "056": second node flag, copies and paper type.
                case "nSSShipmentSummary":
                    {
                        setNodeFunctions(false, true, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "056");
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // The tn-prefixed nodes load fixed codes ("018", "021", "019", "022", "023") with
                // all node flags off and fill only printer and directory.
                case "tnTDPAPSManifest":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "018");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "tnTDDomesticExpressCourierReport":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "021");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "tnTDConsolidatedCI":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "019");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case "tnTDCourtesyExpressInternationalInvoice":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "022");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // tnTDCommercialInvoice turns on flags 2, 3 and 6, rebuilds copies with 9, and
                // loads letterhead and image options, but offers no document-generation choice.
                case "tnTDCommercialInvoice":
                    {
                        setNodeFunctions(false, true, true, false, false, true, false, false);
                        UpdateReportSettings(ref report, "020");
                        PopulateCopies(9);
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlPaperType.SelectedIndex = rnl.PaperSize.ToString().Equals("1") ? 0 : 1;
                        ddlCICompanyLetterHead.SelectedIndex = (rnl.CustomerLetterHeadSize / 100);
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        chkLetterheadImage.Checked = rnl.DigitalLetterheadIndicator.Equals("Y") ? true : false;
                        chkSignatureImage.Checked = rnl.DigitalSignatureIndicator.Equals("Y") ? true : false;
                        txtLetterheadImagePath.Text = rnl.DigitalLetterheadImagePath;
                        txtSignaturePath.Text = rnl.DigitalSignatureImagePath;
                    }
                    break;
                case "tnTDGroundManifestReport":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "023");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // Ground NAFTA certificate uses only the seventh node flag and position 5 of
                // ETDDocumentGeneration, and loads no copies or paper type.
                case "nGGroundNAFTACOO":
                    {
                        setNodeFunctions(false, false, false, false, false, false, true, false);
                        UpdateReportSettings(ref report, "058");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        if ((rnl.ETDDocumentGeneration)[5] == 'C')
                        {
                            rdoCustomerGenerated.Checked = true;
                        }
                        else
                        {
                            rdoPriravikGenerated.Checked = true;
                        }

                        break;
                    }
                // Ground domestic ("061") and international ("062") end-of-day turn printer
                // controls off, fill only the directory, and set the EOD options from the report.
                case "nGroundDomEODReport":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "061");
                        setPrinterFunctions(false);
                        txtDirectory.Text = report.Directory;
                        setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                    }
                    break;
                case "nGroundIntlEODReport":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "062");
                        setPrinterFunctions(false);
                        txtDirectory.Text = report.Directory;
                        setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                    }
                    break;
                // Batch-upload failure nodes load "064" for ground and "065" for international,
                // with printer and directory only.
                case "nGGroundBatchUploadFailure":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "064");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // Ground international returns "071" turns on the first node flag and fills only
                // the directory text, so the printer box keeps its empty baseline.
                case "nGInternationalReturns":
                    {
                        setNodeFunctions(true, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "071");
                        txtDirectory.Text = report.Directory;
                        break;
                    }
                case "nIInternationalBatchUploadFailure":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "065");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;

                    }
                    break;
                // The nS-prefixed nodes load "069", "067" and "068". The first two also set the
                // print options.
                case "nSManifest":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "069");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                    }
                    break;
                case "nSDetail":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "067");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                        setPrintReportOptions(report.IsEODCloseReportEnabled(), report.IsRefConfirmReportEnabled());
                    }
                    break;
                case "nSReturns":
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "068");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // Freight commercial invoice "072": sixth node flag, PDF label, printer off,
                // copies rebuilt with 9, plus letterhead and image options from rnl.
                case "nFCommercialInvoice":
                    {
                        setNodeFunctions(false, false, false, false, false, true, false, false);
                        UpdateReportSettings(ref report, "072");
                        PopulateCopies(9);
                        ddlReportFormat.Visible = false;
                        lbReportFormatPDF.Visible = true;
                        setPrinterFunctions(false);
                        txtDirectory.Text = report.Directory;
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        chkLetterheadImage.Checked = rnl.DigitalLetterheadIndicator.Equals("Y") ? true : false;
                        chkSignatureImage.Checked = rnl.DigitalSignatureIndicator.Equals("Y") ? true : false;
                        txtLetterheadImagePath.Text = rnl.DigitalLetterheadImagePath;
                        txtSignaturePath.Text = rnl.DigitalSignatureImagePath;
                        ddlCICompanyLetterHead.SelectedIndex = (rnl.CustomerLetterHeadSize / 100);
                    }
                    break;
                // Freight certificate of origin "073" uses the same set-up as the freight
                // commercial invoice, without rebuilding the copies list.
                case "nFCoo":
                    {
                        setNodeFunctions(false, false, false, false, false, true, false, false);
                        UpdateReportSettings(ref report, "073");
                        ddlReportFormat.Visible = false;
                        lbReportFormatPDF.Visible = true;
                        setPrinterFunctions(false);
                        txtDirectory.Text = report.Directory;
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        chkLetterheadImage.Checked = rnl.DigitalLetterheadIndicator.Equals("Y") ? true : false;
                        chkSignatureImage.Checked = rnl.DigitalSignatureIndicator.Equals("Y") ? true : false;
                        txtLetterheadImagePath.Text = rnl.DigitalLetterheadImagePath;
                        txtSignaturePath.Text = rnl.DigitalSignatureImagePath;
                        ddlCICompanyLetterHead.SelectedIndex = (rnl.CustomerLetterHeadSize / 100);
                    }
                    break;
                // Freight NAFTA certificate "074" uses the same PDF and letterhead set-up but
                // loads no image indicators or paths.
                case "nFNaftaCoo":
                    {
                        setNodeFunctions(false, false, false, false, false, true, false, false);
                        UpdateReportSettings(ref report, "074");
                        ddlReportFormat.Visible = false;
                        lbReportFormatPDF.Visible = true;
                        setPrinterFunctions(false);
                        txtDirectory.Text = report.Directory;
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlCopies.Text = report.Copies.ToString().Equals("0") ? "1" : report.Copies.ToString();
                        ddlCICompanyLetterHead.SelectedIndex = (rnl.CustomerLetterHeadSize / 100);
                        break;
                    }
                // These labels are constants, as C# requires for switch cases. Each loads its own
                // code ("076", "075", "077", "078"), and the two returns reports also turn on the
                // first node flag.
                case DOM_DETAILED_MANIFEST_REPORT:
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "076");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case DOM_ADR_SHIPPERS_DEC_REPORT:
                    {
                        setNodeFunctions(false, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "075");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case DOM_RETURNS_REPORT:
                    {
                        setNodeFunctions(true, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "077");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                case GND_RETURNS_REPORT:
                    {
                        setNodeFunctions(true, false, false, false, false, false, false, false);
                        UpdateReportSettings(ref report, "078");
                        txtPrinter.Text = report.Printer;
                        txtDirectory.Text = report.Directory;
                    }
                    break;
                // Any node name not matched above disables node, printer and directory controls
                // and loads no report.
                default:
                    setNodeFunctions(false, false, false, false, false, false, false, false);
                    setPrinterFunctions(false);
                    setDirectoryFunctions(false);
                    break;
            }

            // When the loaded report has no meter number, the customer's meter is written to the
            // _report field. The check reads the local report while the write goes to the field;
            // these are the same object unless UpdateReportSettings replaced the local one.
            if (report.MeterNumber == 0)
                _report.MeterNumber = _customer.MeterNbr;
        }
    }
}
