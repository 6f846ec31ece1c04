/*
 * Decides which report-output controls of the report settings panel are shown or enabled for a
 * chosen report, and fills the directory and printer boxes from a report record.
 * UpdateReportSettings makes sure the current report record matches a requested report code,
 * reloading it through _reportDataComp when the codes differ. setDefaults, PopulateCopies and the
 * two format setters put the dropdowns into a known selection, taking the report format from
 * ServerINIData when it is available. setNodeFunctions and txtDirectorytxtPrinter_UpdateFromTree
 * both write the visibility of the same paper type, copies, form type and letterhead controls, so
 * whichever runs last decides what the user sees. The tree update works in two stages: it works
 * out a set of boolean flags from the parent and leaf node names, then applies all of them at once
 * in a closing block.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using ZenviRia;
using DorreVel;
using PrivaRix;

namespace PrideRex
{
	public partial class ucReportSettings : UserControl
	{
        /// <summary>
        /// Leaves rpt holding the details for sReportCode and stores it in ReportData. When the
        /// codes differ, the details are looked up in ReportDataset and written both to the
        /// caller's variable (through ref) and to ReportData. When the codes already match, no
        /// lookup is made.
        /// </summary>
        private void UpdateReportSettings(ref DorreVel.Reports rpt, string sReportCode)
        {
            // The string != operator is ordinal and case-sensitive, so a code of "abc" against
            // "ABC" triggers a reload.
            if (rpt.Code != sReportCode)
            {
                this.ReportData = rpt = _reportDataComp.getReportsDetail(this.ReportDataset, sReportCode);
            }
            // rpt and its Code are dereferenced without a check, so this line throws
            // NullReferenceException if the lookup returned null or a report with a null code.
            if (rpt.Code.Length == 0)
            {
                // An empty code after the lookup is filled from sReportCode on the _report field.
                // rpt itself keeps the code it was returned with.
                _report.Code = sReportCode;
            }
            // This runs on both paths, so ReportData always ends up equal to rpt, even when no
            // reload happened.
            this.ReportData = rpt;
        }

        private void tvList_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {

        }

        /// <summary>
        /// Resets each output dropdown to its first entry. Every dropdown except copies must
        /// already hold items, because setting SelectedIndex to 0 on an empty ComboBox throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void setDefaults()
        {
            this.ddlReportFormat.SelectedIndex = 0;
            this.ddlPaperType.SelectedIndex = 0;
            this.ddlFormFeed.SelectedIndex = 0;
            // The copies list is rebuilt before index 0 is selected on the next line. In the
            // opposite order the selection would apply to the old list, or throw if that list were
            // empty, and Clear would then drop it.
            this.PopulateCopies(5);
            this.ddlCopies.SelectedIndex = 0;
            this.ddlCICompanyLetterHead.SelectedIndex = 0;
        }

        /// <summary>
        /// Replaces the copy-count choices with the boxed integers 1 through Copies, not strings.
        /// For example, 5 gives 1, 2, 3, 4, 5, so index 0 means one copy. A Copies value of 0 or
        /// less leaves the list empty.
        /// </summary>
        private void PopulateCopies(int Copies)
        {
            this.ddlCopies.Items.Clear();
            for (int i = 1; i <= Copies; i++)
            {
                ddlCopies.Items.Add(i);
            }
        }

        /// <summary>
        /// Selects the report format entry named by ServerINIData.ReportFormat, or the first entry
        /// when there is no INI data or no match. FindString returns the first item whose text
        /// starts with the given string, ignoring case. For example, "pdf" would select an item
        /// reading "PDF". The dropdown must hold at least one item, or the final assignment throws.
        /// </summary>
        public void setddlReportFormat()
        {
            int i = 0;
            if (this.ServerINIData != null)
            {
                i = this.ddlReportFormat.FindString(this.ServerINIData.ReportFormat);

                // FindString gives -1 when nothing matches. Clamping to 0 keeps an item selected
                // instead of clearing the selection.
                if (i < 0)
                {
                    i = 0;
                }
            }
            this.ddlReportFormat.SelectedIndex = i;
        }

        /// <summary>
        /// Works the same way as setddlReportFormat and reads the same ServerINIData.ReportFormat
        /// value, but searches and sets the DGDSReportFormat dropdown instead.
        /// </summary>
        public void setDGDSReportFormat()
        {
            int i = 0;
            if (this.ServerINIData != null)
            {
                i = this.DGDSReportFormat.FindString(this.ServerINIData.ReportFormat);

                if (i < 0)
                {
                    i = 0;
                }
            }
            this.DGDSReportFormat.SelectedIndex = i;
        }

        /// <summary>
        /// Each flag sets Visible (not Enabled) on a label and its input together. bDigitalInfo
        /// controls eight controls: a label, text box, browse button and checkbox for the
        /// letterhead image path, and the same four for the signature path. bETDOptions takes
        /// effect only when the customer check below passes.
        /// </summary>
        private void setNodeFunctions(bool bPaperType, bool bCopies, bool bCompanyHead, bool bFormType, bool bCRNType,
            bool bDigitalInfo, bool bETDOptions, bool bBOLFormat)
        {
            this.lbPaperType.Visible = bPaperType;
            this.ddlPaperType.Visible = bPaperType;
            this.lbCopies.Visible = bCopies;
            this.ddlCopies.Visible = bCopies;
            this.lbCompanyLetterHead.Visible = bCompanyHead;
            this.ddlCICompanyLetterHead.Visible = bCompanyHead;
            this.lbFormType.Visible = bFormType;
            this.ddlFormFeed.Visible = bFormType;
            this.lblCRNReportType.Visible = bCRNType;
            this.ddlCRNReportType.Visible = bCRNType;
            this.lbLetterheadImagePath.Visible = bDigitalInfo;
            this.txtLetterheadImagePath.Visible = bDigitalInfo;
            this.btnLetterheadImagePath.Visible = bDigitalInfo;
            this.chkLetterheadImage.Visible = bDigitalInfo;
            this.lbSignaturePath.Visible = bDigitalInfo;
            this.txtSignaturePath.Visible = bDigitalInfo;
            this.btnSignaturePath.Visible = bDigitalInfo;
            this.chkSignatureImage.Visible = bDigitalInfo;
            this.lbBOLFormat.Visible = bBOLFormat;
            this.ddlBOLFormat.Visible = bBOLFormat;

            // The ETD controls are touched only when a customer is loaded, its meter number equals
            // _rnl.MeterNumber and ETDAllowed is exactly "Y" (Equals is case-sensitive, so "y"
            // fails). Otherwise the ETD radios and lbReportFormatPDF keep whatever visibility they
            // already had. ETDAllowed is dereferenced, so a null value there throws.
            if ((_customer != null) &&
                (_customer.MeterNbr == _rnl.MeterNumber) &&
                (_customer.ETDAllowed.Equals("Y")))
            {
                this.lblETD.Visible = bETDOptions;
                this.rdoCustomerGenerated.Visible = bETDOptions;
                this.rdoPriravikGenerated.Visible = bETDOptions;
                // The PDF format label is hidden whenever the customer check passes, even when
                // bETDOptions is false.
                this.lbReportFormatPDF.Visible = false;
                // When the ETD options are shown, ReportOptionsEnabled receives whether the
                // rdoPriravikGenerated radio is currently checked. This keeps the options in step
                // with the radio that is already selected.
                if (bETDOptions)
                {
                    ReportOptionsEnabled(this.rdoPriravikGenerated.Checked);
                }
            }
        }

        /// <summary>
        /// Enables or disables the printer label, text box and browse button together. Their
        /// visibility is left unchanged.
        /// </summary>
        private void setPrinterFunctions(bool value)
        {
            this.lbPrinter.Enabled = value;
            this.txtPrinter.Enabled = value;
            this.btnPrintLaser.Enabled = value;
        }

        /// <summary>
        /// Enables or disables the directory label, text box and browse button together. Their
        /// visibility is left unchanged.
        /// </summary>
        private void setDirectoryFunctions(bool value)
        {
            this.lbDirectory.Enabled = value;
            this.txtDirectory.Enabled = value;
            this.btnDirectory.Enabled = value;
        }
        /// <summary>
        /// txtDirectorytxtPrinter_UpdateFromTree: Updates the forms controls with the correct records
        /// </summary>
        /// <param name="parentStr"></param>
        /// <param name="leafStr"></param>
        public void txtDirectorytxtPrinter_UpdateFromTree(string parentStr, string leafStr, Customer c, RNL r, Reports rpt)
        {
            // The whole method acts only when both c and r exist and share a meter number.
            // Otherwise it changes no control, and the previous node's state stays on screen.
            if ((c != null) && (r != null) && (c.MeterNbr == r.MeterNumber))
            {
                // Starting flags: directory and printer enabled, paper type shown, and copies,
                // form type and letterhead hidden. Each branch below changes only some flags, and
                // every flag it leaves alone keeps this starting value when the closing block
                // applies them.
                bool bDirectory = true;
                bool bPrinter = true;
                bool bCopy = false;
                bool bPaperType = true;
                bool bFormType = false;
                bool bLtrHead = false;
                // A customer whose origin country is "CA" starts with paper type hidden. The
                // International, IPD and IDF branches turn it back on only for other countries,
                // but some leaves force it on for every origin. For example, a CA customer who
                // picks INTL_CERT_OF_ORIGIN still sees paper type.
                if (c.OrigCntryCd.CompareTo("CA") == 0)
                {
                    bPaperType = false;
                }

                // When parentStr is null, the else branch at the end clears both boxes and
                // disables directory and printer.
                if (parentStr != null)
                {
                    // Every node name is compared ordinally, meaning the text must match exactly,
                    // including case. Under Domestic, paper type and letterhead are hidden for
                    // every leaf.
                    if (string.CompareOrdinal(parentStr, DOMESTICNODE) == 0)
                    {
                        bPaperType = false;
                        bFormType = false;
                        bLtrHead = false;
                        // Each recognised leaf copies rpt.Directory and rpt.Printer straight into
                        // the boxes. rpt must therefore be non-null whenever any known leaf in
                        // this method matches.
                        if (string.CompareOrdinal(leafStr, "Courier") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "Invoice") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "Shipments") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "EOD") == 0)
                        {
                            // Domestic EOD disables the printer controls but still puts
                            // rpt.Printer in the disabled box. The International and Ground EOD
                            // leaves blank it instead.
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bPrinter = false;
                        }
                        else if (string.CompareOrdinal(leafStr, DOM_DETAILED_MANIFEST_REPORT_DISP_NAME) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, DOM_ADR_SHIPPERS_DEC_REPORT_DISP_NAME) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "Domestic Returns") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else
                        {
                            // An unrecognised Domestic leaf empties both boxes, disables both sets
                            // of controls and hides every optional input.
                            this.txtDirectory.Text = "";
                            this.txtPrinter.Text = "";
                            bDirectory = false;
                            bPrinter = false;
                            bPaperType = false;
                            bFormType = false;
                            bLtrHead = false;
                        }
                    }
                    else if (string.CompareOrdinal(parentStr, INTERNATIONALNODE) == 0)
                    {
                        // This only re-confirms the starting value for non-CA origins. A CA
                        // customer keeps paper type hidden unless the chosen leaf forces it on.
                        if (c.OrigCntryCd.CompareTo("CA") != 0)
                        {
                            bPaperType = true;
                        }
                        bFormType = false;
                        if (string.CompareOrdinal(leafStr, "Courier") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "Invoice") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "Shipments") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "EOD") == 0)
                        {
                            // International EOD uses the directory only: the printer box is
                            // blanked and its controls disabled.
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = "";
                            bPrinter = false;
                        }
                        else if (string.CompareOrdinal(leafStr, "Commercial Invoice") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                            bLtrHead = true;
                            // Only leaves that show the letterhead dropdown also preload it. Its
                            // text becomes r.CustomerLetterHeadSize divided by 100, converted to a
                            // string.
                            this.ddlCICompanyLetterHead.Text = Convert.ToString(r.CustomerLetterHeadSize / 100);
                        }
                        else if (string.CompareOrdinal(leafStr, "Visa") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "US IE Only Manifest") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "US All Other Manifest") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, INTL_PROFORMA_INVOICE) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            // The proforma invoice shows copies. Paper type follows the country
                            // rule above.
                            bCopy = true;
                        }
                        else if (string.CompareOrdinal(leafStr, INTL_CERT_OF_ORIGIN) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;                            
                            // Forces paper type on even for CA-origin customers, overriding the
                            // rule at the top of the method.
                            bPaperType = true;
                        }
                        else if (string.CompareOrdinal(leafStr, INTL_SHIPMENT_DETAIL) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                        }
                        else if (string.CompareOrdinal(leafStr, INTL_BATCH_UPLOAD_FAILURE) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else
                        {
                            // An unrecognised International leaf resets everything, the same way
                            // as the Domestic fallback.
                            this.txtDirectory.Text = "";
                            this.txtPrinter.Text = "";
                            bDirectory = false;
                            bPrinter = false;
                            bPaperType = false;
                            bFormType = false;
                            bLtrHead = false;
                        }
                    }
                    else if (string.CompareOrdinal(parentStr, DISTRIBUTION_IPD_IDFNODE) == 0)
                    {
                        // The IPD/IDF distribution branch applies the same country rule for paper
                        // type as International.
                        if (c.OrigCntryCd.CompareTo("CA") != 0)
                        {
                            bPaperType = true;
                        }
                        bFormType = false;
                        // The consolidated invoice shows copies but no letterhead, unlike the
                        // International Commercial Invoice.
                        if (string.CompareOrdinal(leafStr, "Consolidated CI") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                            bLtrHead = false;
                        }
                        else if (string.CompareOrdinal(leafStr, "CRN") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                            // CRN, Packing List and Visa Manifest under this parent force paper
                            // type on for every origin.
                            bPaperType = true;
                        }
                        else if (string.CompareOrdinal(leafStr, "Packing List") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                            bPaperType = true;
                        }
                        else if (string.CompareOrdinal(leafStr, "Visa Manifest") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                            bPaperType = true;
                        }
                        else
                        {
                            // An unrecognised leaf here resets everything, as under Domestic.
                            this.txtDirectory.Text = "";
                            this.txtPrinter.Text = "";
                            bDirectory = false;
                            bPrinter = false;
                            bPaperType = false;
                            bFormType = false;
                            bLtrHead = false;
                        }
                    }
                    else if (string.CompareOrdinal(parentStr, IDFNODE) == 0)
                    {
                        // Follows the IPD branch but matches on constants. Here only the customs
                        // packing list forces paper type. For example, a CA customer sees paper
                        // type for the IPD "CRN" leaf but not for IDF_CRN_REP.
                        if (c.OrigCntryCd.CompareTo("CA") != 0)
                        {
                            bPaperType = true;
                        }
                        bFormType = false;
                        if (string.CompareOrdinal(leafStr, IDF_CON_CI) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                            bLtrHead = false;
                        }
                        else if (string.CompareOrdinal(leafStr, IDF_CRN_REP) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                        }
                        else if (string.CompareOrdinal(leafStr, IDF_CUSTOMS_PKG_LIST) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                            bPaperType = true;
                        }
                        else if (string.CompareOrdinal(leafStr, IDF_VISA_MANIFEST_REP) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                        }
                        else
                        {
                            this.txtDirectory.Text = "";
                            this.txtPrinter.Text = "";
                            bDirectory = false;
                            bPrinter = false;
                            bPaperType = false;
                            bFormType = false;
                            bLtrHead = false;
                        }
                    }
                    else if (string.CompareOrdinal(parentStr, GROUNDNODE) == 0)
                    {
                        // Ground hides paper type for every leaf, whatever the origin country.
                        bPaperType = false;
                        bFormType = false;
                        if (string.CompareOrdinal(leafStr, "Manifest") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_MWGT_PKG_DTL) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_MWGT_SHPMT_DTL_PSTL) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_MWGT_SHPMT_DTL_ZONE) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_MWGT_COD_DTL) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_MWGT_DCV_DTL) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_MWGT_DEL_DTL) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_HAZMAT_CERT_REP) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_CI) == 0)
                        {
                            // The Ground commercial invoice shows copies and the letterhead, and
                            // preloads the letterhead size the same way as the International
                            // invoice.
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                            this.ddlCICompanyLetterHead.Text = Convert.ToString(r.CustomerLetterHeadSize / 100);
                            bLtrHead = true;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_COD) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_CERT_OF_ORIGIN) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_SHIPMENT_DETAIL) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                        }
                        else if (string.CompareOrdinal(leafStr, "Ground Consolidated Commerical Invoice") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                            bLtrHead = true;
                            this.ddlCICompanyLetterHead.Text = Convert.ToString(r.CustomerLetterHeadSize / 100);
                        }
                        else if (string.CompareOrdinal(leafStr, GND_NAFTA_COO) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_DOM_EOD_REPORT) == 0)
                        {
                            // Both Ground EOD reports use the directory only: the printer box is
                            // blanked and its controls disabled.
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = "";
                            bPrinter = false;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_INTL_EOD_REPORT) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = "";
                            bPrinter = false;
                        }
                        else if (string.CompareOrdinal(leafStr, GND_BATCH_UPLOAD_FAILURE) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "Domestic Returns") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, DGDS_GND_HAZMAT_CERT_REP) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else
                        {
                            // Unlike Domestic and International, an unrecognised Ground leaf
                            // leaves the directory and printer controls enabled with empty boxes,
                            // because bDirectory and bPrinter keep their starting true values.
                            this.txtDirectory.Text = "";
                            this.txtPrinter.Text = "";
                            bFormType = false;
                            bLtrHead = false;
                        }
                    }
                    else if (string.CompareOrdinal(parentStr, TDNODE) == 0)
                    {
                        // TD hides paper type and form type for every leaf. Only TD_CI shows
                        // copies and the letterhead.
                        bPaperType = false;
                        bFormType = false;
                        if (string.CompareOrdinal(leafStr, TD_CI) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bLtrHead = true;
                            this.ddlCICompanyLetterHead.Text = Convert.ToString(r.CustomerLetterHeadSize / 100);
                            bCopy = true;
                        }
                        else if (string.CompareOrdinal(leafStr, TD_CON_CI) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bLtrHead = false;
                        }
                        else if (string.CompareOrdinal(leafStr, TD_COURTESY_EXP_INTL_INVOICE) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bLtrHead = false;
                        }
                        else if (string.CompareOrdinal(leafStr, TD_DOM_EXP_COURIER_REP) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, TD_GND_MANIFEST_REP) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, TD_PAPS_MANIFEST) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else
                        {
                            // An unrecognised TD leaf empties the boxes but, as under Ground,
                            // keeps the directory and printer controls enabled.
                            this.txtDirectory.Text = "";
                            this.txtPrinter.Text = "";
                            bFormType = false;
                            bLtrHead = false;
                        }
                    }
                    else if (string.CompareOrdinal(parentStr, "DG") == 0)
                    {
                        // The DG parent is matched by a literal rather than a constant. The
                        // letterhead is hidden for every leaf under it.
                        bPaperType = false;
                        bFormType = false;
                        bLtrHead = false;
                        if (string.CompareOrdinal(leafStr, DG_EXPRESS_SHIP_DECL_1421C) == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            // This is the only leaf that can show form type. A US origin turns on
                            // paper type, printer, directory and form type. Any other origin
                            // disables printer and directory, although both boxes were already
                            // filled from rpt.
                            if (c.OrigCntryCd.CompareTo("US") == 0)
                            {
                                bPaperType = true;
                                bPrinter = true;
                                bDirectory = true;
                                bFormType = true;
                            }
                            else
                            {
                                bPaperType = false;
                                bPrinter = false;
                                bDirectory = false;
                                bFormType = false;
                            }
                        }
                        else if (string.CompareOrdinal(leafStr, DG_GND_OP900LL) == 0)
                        {
                            // This leaf is printer-only: the directory is blanked and disabled.
                            // The printer stays enabled only when GroundEnabled is exactly "Y".
                            this.txtPrinter.Text = rpt.Printer;
                            bPaperType = false;
                            bFormType = false;
                            this.txtDirectory.Text = "";
                            bDirectory = false;
                            if (c.GroundEnabled.CompareTo("Y") == 0)
                            {
                                bPrinter = true;
                            }
                            else
                            {
                                bPrinter = false;
                            }
                        }
                        else
                        {
                            // An unrecognised DG leaf empties both boxes, while directory and
                            // printer keep their starting enabled state.
                            this.txtDirectory.Text = "";
                            this.txtPrinter.Text = "";
                            bPaperType = false;
                            bFormType = false;
                        }
                    }
                    else if (string.CompareOrdinal(parentStr, "Freight") == 0)
                    {
                        // Freight hides paper type and letterhead for every leaf. Each of the four
                        // known leaves shows copies.
                        bPaperType = false;
                        bFormType = false;
                        bLtrHead = false;
                        if (string.CompareOrdinal(leafStr, "Bill Of Lading") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                        }
                        else if (string.CompareOrdinal(leafStr, "Freight Commercial Invoice") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                        }
                        else if (string.CompareOrdinal(leafStr, "Freight Certificate of Origin") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                        }
                        else if (string.CompareOrdinal(leafStr, "Freight NAFTA Certificate of Origin") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                        }
                        else
                        {
                            // An unrecognised Freight leaf empties both boxes but leaves directory
                            // and printer enabled.
                            this.txtDirectory.Text = "";
                            this.txtPrinter.Text = "";
                            bPaperType = false;
                            bFormType = false;
                        }
                    }
                    else if (string.CompareOrdinal(parentStr, "Shipment Summary") == 0)
                    {
                        // The parent and its single known leaf share the same name. That leaf
                        // shows copies.
                        bPaperType = false;
                        bFormType = false;
                        bLtrHead = false;
                        if (string.CompareOrdinal(leafStr, "Shipment Summary") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                            bCopy = true;
                        }
                        else
                        {
                            this.txtDirectory.Text = "";
                            this.txtPrinter.Text = "";
                            bPaperType = false;
                            bFormType = false;
                        }
                    }
                    else if (string.CompareOrdinal(parentStr, "SmartPost") == 0)
                    {
                        // SmartPost hides paper type. Form type, copies and letterhead keep their
                        // hidden starting values for every leaf.
                        bPaperType = false;
                        if (string.CompareOrdinal(leafStr, "Manifest") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "Detail") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else if (string.CompareOrdinal(leafStr, "Returns") == 0)
                        {
                            this.txtDirectory.Text = rpt.Directory;
                            this.txtPrinter.Text = rpt.Printer;
                        }
                        else
                        {
                            this.txtDirectory.Text = "";
                            this.txtPrinter.Text = "";
                            bPaperType = false;
                        }
                    }
                    else
                    {
                        // An unrecognised parent resets everything: both boxes are emptied,
                        // directory and printer are disabled, and every optional input is hidden.
                        this.txtDirectory.Text = "";
                        this.txtPrinter.Text = "";
                        bDirectory = false;
                        bPrinter = false;
                        bPaperType = false;
                        bFormType = false;
                        bLtrHead = false;
                    }
                }
                else
                {
                    // Copies and letterhead need no reset here because they are still false from
                    // the starting flags.
                    this.txtDirectory.Text = "";
                    this.txtPrinter.Text = "";
                    bDirectory = false;
                    bPrinter = false;
                    bPaperType = false;
                    bFormType = false;
                }
                // Applies the directory and printer flags to each label, text box and button. The
                // effect is the same as calling setPrinterFunctions and setDirectoryFunctions with
                // these flags.
                this.txtPrinter.Enabled = bPrinter;
                this.btnPrintLaser.Enabled = bPrinter;
                this.lbPrinter.Enabled = bPrinter;
                this.txtDirectory.Enabled = bDirectory;
                this.btnDirectory.Enabled = bDirectory;
                this.lbDirectory.Enabled = bDirectory;

                // Copies, form type and letterhead are set through Visible only, while paper type
                // is set through both Visible and Enabled. setNodeFunctions writes the same
                // Visible properties, so whichever of the two runs last wins.
                this.lbCopies.Visible = bCopy;
                this.ddlCopies.Visible = bCopy;
                this.lbPaperType.Visible = bPaperType;
                this.lbPaperType.Enabled = bPaperType;
                this.ddlPaperType.Visible = bPaperType;
                this.ddlPaperType.Enabled = bPaperType;

                this.lbFormType.Visible = bFormType;
                this.ddlFormFeed.Visible = bFormType;

                this.lbCompanyLetterHead.Visible = bLtrHead;
                this.ddlCICompanyLetterHead.Visible = bLtrHead;
            }
        }
    }
}
