/*
 * Pushes edits made in the report-settings panel into in-memory customer, RNL, Reports and
 * ServerINI objects, and builds the tree of report categories the user chooses from. Each control
 * event hands the control's current value to a matching *_PopulateCustomer method. That method
 * usually trims the value and checks that the customer's meter number matches the target record's
 * meter number before it writes the field. Directory, printer and copy settings go to _report and
 * need a selected tree node; paper size, letterhead, form type and BOL format go to _rnl; both
 * report formats go to _serverINI. PopulateCustomerFields rebuilds the tree from node builders and
 * then prunes branches by customer flags, relying on DomesticNode having set strIntraCountryFlag
 * as a side effect.
 */
namespace PrideRex
{
    using System;
    using System.Collections;
    using System.IO;
    using System.Windows.Forms;
    using ZenviRia;
    using DorreVel;
    using PrivaRix;

    public partial class ucReportSettings : System.Windows.Forms.UserControl
    {
        #region Populate Fields
        /// <summary>
        /// Stores a trimmed directory on _report when leafStr is one of the report node names
        /// listed below. Every listed name leads to the same assignment except nDGGroundOP900LL,
        /// whose branch is empty. Any name not in the chain, such as a branch node's own name,
        /// changes nothing. A new report node therefore needs its own branch here before its
        /// directory can be saved.
        /// </summary>
        public void txtDirectory_PopulateCustomer(string txtDirectory_str, string leafStr)
        {
            // The meter comparison uses _rnl rather than _report, so the directory is saved only
            // when customer and report are loaded, _rnl is set, and the customer's meter number
            // equals the RNL record's.
            if (_customer != null && _report != null && _customer.MeterNbr == _rnl.MeterNumber)
            {
                // Trimming means an entry such as "  D:\Out  " is saved as "D:\Out"; an entry of
                // only spaces becomes an empty string and is still assigned.
                txtDirectory_str = txtDirectory_str.Trim();
                if (string.CompareOrdinal(leafStr, "nDCourier") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nDInvoice") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nDShipments") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nDEOD") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, DOM_DETAILED_MANIFEST_REPORT) == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, DOM_ADR_SHIPPERS_DEC_REPORT) == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nICourier") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIInvoice") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIShipments") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIEOD") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nICommercialInvoice") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIVisa") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIInternationalProformaInvoice") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIInternationalCertificateOfOrigin") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIInternationalShipmentDetailReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIInternationalReturns") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nDConsolidatedCI") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nDCRM") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nPackagingList") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nVisaManifest") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nCustomsDetail") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIDFConsolidatedCI") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIDFCRNReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIDFCustomsPackagingList") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIDFVisaManifestReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIDFCustomsDetail") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "tnTDCommercialInvoice") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "tnTDConsolidatedCI") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "tnTDCourtesyExpressInternationalInvoice") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "tnTDDomesticExpressCourierReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "tnTDGroundManifestReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "tnTDPAPSManifest") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGManifest") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGMWGTPackageDetail") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGMWGT_Shipment_Detail_Postal") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGMWGT_Shipment_Detail_Zone") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGMWGT_COD_Detail") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGMWGTDCVDetail") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGMWGTDeliveryDetail") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGGroundHazaderousMaterialCertificationReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGDGDSGroundHazmatReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGGroundCommercialInvoice") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGrdCndCommericalInvoice") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGGroundCODReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGGroundCertificateOfOrigin") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGGroundShipmentDetailReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nDGExpress1421C") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nDGGroundOP900LL") == 0)
                {
                }
                else if (string.CompareOrdinal(leafStr, "nFBillOfLading") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nFCommercialInvoice") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nFCoo") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nFNaftaCoo") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nSSShipmentSummary") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGGroundNAFTACOO") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGroundDomEODReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGroundIntlEODReport") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGGroundBatchUploadFailure") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nGInternationalReturns") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nIInternationalBatchUploadFailure") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nSManifest") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nSDetail") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
                else if (string.CompareOrdinal(leafStr, "nSReturns") == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
				/* CR-631 PH-SSA Ph2 - Domestic Returns Label-only Manifest Report Printing; nDReturns */
                else if (string.CompareOrdinal(leafStr, DOM_RETURNS_REPORT) == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
				/* CR-705 PH DigAccess Returns Label Documents Label-only Ground Manifest; nGReturns */
                else if (string.CompareOrdinal(leafStr, GND_RETURNS_REPORT) == 0)
                {
                    _report.Directory = txtDirectory_str;
                }
            }
        }

        /// <summary>
        /// Unlike the directory setter, the printer name is stored untrimmed and leafStr is not
        /// consulted, so the value goes to whichever report _report currently refers to; the meter
        /// guard is the same as for the directory.
        /// </summary>
        public void txtPrinter_PopulateCustomer(string txtPrinter_str, string leafStr)
        {
            if (_customer != null && _report != null && _customer.MeterNbr == _rnl.MeterNumber)
            {
                _report.Printer = txtPrinter_str;
            }
        }
        /// <summary>
        /// Writes a trimmed, non-blank format to the server settings; a blank selection leaves the
        /// existing ReportFormat as it is, and a null ServerINI makes the call do nothing. No meter
        /// check applies here.
        /// </summary>
        public void ddlReportFormat_PopulateCustomer(string ddlReportFormat_str, DorreVel.ServerINI s)
        {
            if (s != null)
            {
                ddlReportFormat_str = ddlReportFormat_str.Trim();
                if (ddlReportFormat_str.Length > 0)
                {
                    s.ReportFormat = ddlReportFormat_str;
                }

            }
        }

        /// <summary>
        /// Writes the same ReportFormat property as ddlReportFormat_PopulateCustomer, with the same
        /// trim and blank rules, so whichever of the two drop-downs is committed last decides the
        /// stored value.
        /// </summary>
        public void DGDSReportFormat_PopulateCustomer(string DGDSReportFormat_str, DorreVel.ServerINI s)
        {
            if (s != null)
            {
                DGDSReportFormat_str = DGDSReportFormat_str.Trim();
                if (DGDSReportFormat_str.Length > 0)
                {
                    s.ReportFormat = DGDSReportFormat_str;
                }

            }
        }
        /// <summary>
        /// Maps the two known paper labels to numeric sizes: "8 1/2 x 11" gives 1 and "A4" gives 9.
        /// The comparison is ordinal and exact after trimming, so any other text, including a
        /// different case such as "a4", leaves PaperSize unchanged.
        /// </summary>
        public void ddlPaperType_PopulateCustomer(string ddlPaperType_str, DorreVel.Customer c, DorreVel.RNL r)
        {
            if (c != null && r != null && c.MeterNbr == r.MeterNumber)
            {
                ddlPaperType_str = ddlPaperType_str.Trim();
                if (ddlPaperType_str.Length > 0)
                {
                    if (string.CompareOrdinal(ddlPaperType_str, "8 1/2 x 11") == 0)
                    {
                        r.PaperSize = 1;
                    }
                    else if (string.CompareOrdinal(ddlPaperType_str, "A4") == 0)
                    {
                        r.PaperSize = 9;
                    }
                }
            }
        }

        /// <summary>
        /// Parses the selection as an integer and stores it multiplied by 100 when it lies in 0 to
        /// 3; for example "2" gives CustomerLetterHeadSize 200 and "3" gives 300. In-range numbers
        /// outside that span, such as "4" or "-1", leave the field unchanged. Text that is not a
        /// number is logged and treated as 0, which resets the size to 0.
        /// </summary>
        public void ddlCICompanyLetterHead_PopulateCustomer(string ddlCICompanyLetterHead_str, DorreVel.Customer c, DorreVel.RNL r)
        {
            if (c != null && r != null && c.MeterNbr == r.MeterNumber)
            {
                ddlCICompanyLetterHead_str = ddlCICompanyLetterHead_str.Trim();
                if (ddlCICompanyLetterHead_str.Length > 0)
                {
                    int customerCompanyLetterHead = 0;
                    try
                    {
                        customerCompanyLetterHead = int.Parse(ddlCICompanyLetterHead_str);
                    }
                    catch (FormatException fe)
                    {
                        // The FormatException is logged and absorbed here, so a non-numeric list
                        // item falls through to the range check as 0 instead of propagating out of
                        // the event handler.
                        errorlogging.LogException("ucReportSettings.cs::ddlCICompanyLetterHead_PopulateCustomer()::Exception message is " + fe.Message.ToString());
                        customerCompanyLetterHead = 0;
                    }
                    if (customerCompanyLetterHead >= 0 && customerCompanyLetterHead <= 3)
                    {
                        r.CustomerLetterHeadSize = customerCompanyLetterHead * 100;
                    }
                }
            }
        }

        /// <summary>
        /// Sets rpt.Copies from the selected text, with the meter check made against the Reports
        /// record passed in rather than against _rnl.
        /// </summary>
        public void ddlCopies_PopulateCustomer(string ddlReportCopies_str, string reportCopiesType, DorreVel.Customer c, DorreVel.Reports rpt)
        {
            if (c != null && rpt != null && c.MeterNbr == rpt.MeterNumber)
            {
                ddlReportCopies_str = ddlReportCopies_str.Trim();
                int reportCopies = 0;
                if (ddlReportCopies_str.Length > 0)
                {
                    try
                    {
                        reportCopies = int.Parse(ddlReportCopies_str);
                    }
                    catch (FormatException fe)
                    {
                        errorlogging.LogException("ucReportSettings.cs::ddlCopies_PopulateCustomer()::Exception message is " + fe.Message.ToString());
                        reportCopies = 0;
                    }
                }
                // Assigned outside the length check, so once the guard passes Copies is always
                // written: an empty selection or non-numeric text both give 0, while "3" gives 3.
                rpt.Copies = reportCopies;
            }
        }

        /// <summary>
        /// The Int32 argument receives ddlFormFeed.SelectedIndex: index 0 selects form type 3, and
        /// any other index selects 4, including -1 when nothing is selected. Both the control's
        /// IntShipperDeclarationForDGFormType field and the RNL record are set, so the two stay in
        /// step.
        /// </summary>
        public void ddlformType_PopulateCustomer(Int32 ddlformType_str, DorreVel.Customer c, DorreVel.RNL r)
        {
            if (c != null && r != null && c.MeterNbr == r.MeterNumber)
            {
                if (ddlformType_str != 0)
                {
                    IntShipperDeclarationForDGFormType = 4;
                    r.ShippersDeclarationForDGFormType = 4;
                }
                else
                {
                    r.ShippersDeclarationForDGFormType = 3;
                    IntShipperDeclarationForDGFormType = 3;
                }
            }
        }

        /// <summary>
        /// Stores the trimmed BOL format only when it is non-blank, so a blank selection keeps the
        /// previous value.
        /// </summary>
        public void ddlBOLFormat_PopulateCustomer(string ddlBOLFormat_str, DorreVel.Customer c, DorreVel.RNL r)
        {
            if (c != null && r != null && c.MeterNbr == r.MeterNumber)
            {
                ddlBOLFormat_str = ddlBOLFormat_str.Trim();
                if (ddlBOLFormat_str.Length > 0)
                {
                    r.BOLFormat = ddlBOLFormat_str;
                }
            }
        }
        #endregion Populate Fields

        #region Events
        /// <summary>
        /// Runs when focus leaves the directory box and passes the selected node's Name, so the
        /// directory is stored only if that node is one of the report names handled by
        /// txtDirectory_PopulateCustomer.
        /// </summary>
        private void txtDirectory_Leave(object sender, System.EventArgs e)
        {
            // Leaving the field while no node is selected saves nothing.
            if (this.tvList.SelectedNode != null)
                txtDirectory_PopulateCustomer(this.txtDirectory.Text, this.tvList.SelectedNode.Name);
        }
        /// <summary>
        /// Uses the same selected-node guard as the directory box, although the printer setter
        /// ignores which node it receives.
        /// </summary>
        private void txtPrinter_Leave(object sender, System.EventArgs e)
        {
            if (this.tvList.SelectedNode != null)
                txtPrinter_PopulateCustomer(this.txtPrinter.Text, this.tvList.SelectedNode.Name);
        }
        /// <summary>
        /// SelectionChangeCommitted is raised for choices the user commits, not for programmatic
        /// changes to SelectedIndex. Filling these lists in code therefore does not write values
        /// back through these handlers.
        /// </summary>
        private void ddlReportFormat_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            ddlReportFormat_PopulateCustomer(this.ddlReportFormat.SelectedItem.ToString(), _serverINI);
        }

        private void DGDSReportFormat_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            DGDSReportFormat_PopulateCustomer(this.DGDSReportFormat.SelectedItem.ToString(), _serverINI);
        }
        private void ddlPaperType_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            ddlPaperType_PopulateCustomer(this.ddlPaperType.SelectedItem.ToString(), _customer, _rnl);
        }
        private void ddlCICompanyLetterHead_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            ddlCICompanyLetterHead_PopulateCustomer(this.ddlCICompanyLetterHead.SelectedItem.ToString(), _customer, _rnl);
        }

        /// <summary>
        /// Passes the index rather than the item text; ddlformType_PopulateCustomer maps 0 and
        /// non-zero indexes to the two form types.
        /// </summary>
        private void ddlFormFeed_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            ddlformType_PopulateCustomer(this.ddlFormFeed.SelectedIndex, _customer, _rnl);
        }

        /// <summary>
        /// Copies are stored on the current report, so a selected node is required here as it is
        /// for the directory and printer boxes.
        /// </summary>
        private void ddlCopies_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            if (this.tvList.SelectedNode != null)
                ddlCopies_PopulateCustomer(this.ddlCopies.SelectedItem.ToString(), this.tvList.SelectedNode.Name, _customer, _report);
        }

        private void ddlBOLFormat_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            ddlBOLFormat_PopulateCustomer(this.ddlBOLFormat.SelectedItem.ToString(), _customer, _rnl);
        }

        #endregion Events

        #region private methods

        /// <summary>
        /// Rebuilds the report tree for the current customer. The domestic, international and
        /// ground branches are deleted first, all ten branches are added at positions 1 through 10,
        /// and then branches the customer is not set up for are deleted again. Each builder call
        /// constructs a fresh TreeNode. Nothing happens when _customer is null.
        /// </summary>
        private void PopulateCustomerFields()
        {
            if (_customer != null)
            {
                DeleteNode(DomesticNode());
                DeleteNode(InternationalNode());
                DeleteNode(GroundNode());

                AddNode(DomesticNode(), 1);
                AddNode(InternationalNode(), 2);
                AddNode(InternationalIPDIEDNode(), 3);
                AddNode(IDFNode(), 4);
                AddNode(TDNode(), 5);
                AddNode(GroundNode(), 6);
                AddNode(DGNode(), 7);
                AddNode(FreightNode(), 8);
                AddNode(ShipmentSummaryNode(), 9);
                AddNode(SmartPostNode(), 10);

                // Reads the field DomesticNode assigned while building the branches above, where
                // "N" means the origin country has no intra-country route. If the origin is not in
                // the intra-country list, the field keeps whatever value it had before this call.
                if (strIntraCountryFlag == "N")
                {
                    DeleteNode(DomesticNode());
                }

                // Freight reports are kept only for origins US, CA, MX and PR; every other origin
                // country loses the branch.
                if (!_customer.OrigCntryCd.Equals("US") && !_customer.OrigCntryCd.Equals("CA")
                    && !_customer.OrigCntryCd.Equals("MX") && !_customer.OrigCntryCd.Equals("PR"))
                {
                    DeleteNode(FreightNode());
                }

                // This and the IPD/IED, IDF and NATB checks below match the exact value "N"; any
                // other flag value keeps the branch.
                if (_customer.GroundEnabled.Equals("N"))
                {
                    DeleteNode(GroundNode());
                }



                if (_customer.IPDAndIED.Equals("N"))
                {
                    DeleteNode(InternationalIPDIEDNode());
                }



                if (_customer.IDF.Equals("N"))
                {
                    DeleteNode(IDFNode());
                }

                if (_customer.NATBFlag.Equals("N"))
                {
                    DeleteNode(TDNode());
                }

                // SmartPost stays when either the outbound or the returns flag is "Y" and is
                // removed only when neither is.
                if (!_customer.SmartPostEnabled.Equals("Y") && !_customer.SmartPostReturnsEnabled.Equals("Y"))
                {
                    DeleteNode(SmartPostNode());
                }

                // Hides the ETD label and both generation radio buttons when ETD is not allowed;
                // this method never sets them back to visible for other flag values.
                if (_customer.ETDAllowed.Equals("N"))
                {
                    lblETD.Visible = false;
                    rdoCustomerGenerated.Visible = false;
                    rdoPriravikGenerated.Visible = false;
                }

            }
        }

        /// <summary>
        /// Passes every top-level node of tvList to PrintRecursive.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            TreeNodeCollection tnc = tvList.Nodes;
            foreach (TreeNode tn in tnc)
            {
                PrintRecursive(tn);
            }
        }

        /// <summary>
        /// Visits the descendants depth-first; every call returns an empty string, and the
        /// recursive results are discarded.
        /// </summary>
        private string PrintRecursive(TreeNode treeNode)
        {
            foreach (TreeNode tn in treeNode.Nodes)
            {
                PrintRecursive(tn);
            }
            return "";
        }

        /// <summary>
        /// Builds the domestic branch, whose children depend on origin country. US and CA get
        /// Invoice, IN gets Commercial and Proforma Invoice, and GB gets the detailed manifest and
        /// ADR shipper's declaration. Any country with an intra-country route also gets Domestic
        /// Returns. The method also picks the branch icon and sets strIntraCountryFlag, which
        /// PopulateCustomerFields reads afterwards.
        /// </summary>
        private TreeNode DomesticNode()
        {
            int i = 8;   // upper bound for the number of child nodes
            // At most six children are ever added: three fixed, at most two country-specific (the
            // country checks are mutually exclusive), and one returns node. For example, a GB
            // customer with an intra-country route fills six of the eight slots.
            TreeNode[] nodelist = new TreeNode[i];
            int idx = 0;
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Courier"; nodelist[idx].Name = "nDCourier"; idx++;
            // Only US and CA origins get the Invoice child; for other countries Shipments moves up
            // into the second slot.
            if (_customer.OrigCntryCd.Equals("US") || _customer.OrigCntryCd.Equals("CA"))
            // Feature for excluding Invoicing Funcationality   
            {
                nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Invoice"; nodelist[idx].Name = "nDInvoice"; idx++;

            }
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Shipments"; nodelist[idx].Name = "nDShipments"; idx++;
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "EOD"; nodelist[idx].Name = "nDEOD"; idx++;

            if (_customer.OrigCntryCd.Equals("IN"))
            {
                nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Commercial Invoice"; nodelist[idx].Name = "nICommercialInvoice"; idx++;
                nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Proforma Invoice"; nodelist[idx].Name = "nIInternationalProformaInvoice"; idx++;
            }
            if (_customer.OrigCntryCd.Equals("GB"))
            {
                nodelist[idx] = new TreeNode(); nodelist[idx].Text = DOM_DETAILED_MANIFEST_REPORT_DISP_NAME; nodelist[idx].Name = DOM_DETAILED_MANIFEST_REPORT; idx++;
                nodelist[idx] = new TreeNode(); nodelist[idx].Text = DOM_ADR_SHIPPERS_DEC_REPORT_DISP_NAME; nodelist[idx].Name = DOM_ADR_SHIPPERS_DEC_REPORT; idx++;
            }

            /* CR-631 PH-SSA Ph2 - Domestic Returns Label-only Manifest Report Printing; nDReturns
             * Print this report only for origin countries where intracountry enabled AND 
             * Origin EQ destination on the Return Label Request                     */
            ArrayList intCountryList = IntraCountry.getCountries();
            string countryCd = string.Empty;
            string intraCntryRt = string.Empty;
            // Stops at the first entry for the origin country whose IntraCountryRoute is "Y", so
            // Domestic Returns is added at most once even if the list repeats the country.
            foreach (Country countryRec in intCountryList)
            {
                countryCd = countryRec.CountryCode;
                intraCntryRt = countryRec.IntraCountryRoute;
                if (countryCd == _customer.OrigCntryCd && intraCntryRt == "Y")
                {
                    nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Domestic Returns"; nodelist[idx].Name = DOM_RETURNS_REPORT; idx++;
                    break;
                }
            }
            // Remove the nulls that we didn't add to the list;
            TreeNode[] tmp = new TreeNode[idx];
            // Copies the filled entries in order into an array sized by idx, so no empty slot
            // reaches the TreeNode constructor as a child.
            int tempidx = 0;
            foreach (TreeNode tn in nodelist)
            {
                if (tn != null)
                {
                    tmp[tempidx] = tn;
                    tempidx++;
                }
            }
            // The branch text comes from DOMESTICNODE, and tmp becomes its child list in the order
            // the nodes were added.
            var tnd = new TreeNode(DOMESTICNODE, tmp);
            var htImages = new Hashtable();
            int j = 0;
            bool booImageFound = false;
            bool booIntraFlag = false; string countryCode = string.Empty; string imageIndex = string.Empty;
            // Icon 1 is the default and is kept unless the origin has an intra-country route and
            // an image key with a matching prefix exists.
            tnd.ImageIndex = 1; tnd.SelectedImageIndex = 1;
            // Maps each image key's prefix to its position in the Keys enumeration, taking the
            // part before the first "_" and then the part before the first ".". For example,
            // "XY_flag.png" and "XY.png" both reduce to "XY". Hashtable.Add throws on a duplicate
            // key, so two images whose keys reduce to the same prefix make this method throw.
            foreach (string s in imageList1.Images.Keys)
            {
                string[] ImageImageIndex = s.Split('_');
                ImageImageIndex = ImageImageIndex[0].Split('.');           //For logic purposes, need to get rid of the "".img
                htImages.Add(ImageImageIndex[0], j);       // storing all imagenames   eg: ARGNTNR.img 
                j++;
            }
            ArrayList ctylist = IntraCountry.getCountries();
            // Looks up the origin code in the country list. On a match, the route flag is stored
            // and, for route "Y", the icon is taken from the image whose prefix equals the country
            // code. Once a match has been seen, the first non-matching country after it ends the
            // loop through booIntraFlag. If the origin never appears, strIntraCountryFlag is left
            // untouched and the icon stays 1.
            foreach (Country ct in ctylist)
            {
                countryCode = ct.CountryCode;
                if (_customer.OrigCntryCd == countryCode)
                {
                    strIntraCountryFlag = ct.IntraCountryRoute;
                    booIntraFlag = true;
                    if (strIntraCountryFlag == "Y")
                    {
                        foreach (DictionaryEntry pair in htImages)
                        {
                            if (countryCode == pair.Key.ToString())
                            {
                                imageIndex = pair.Value.ToString();
                                // Example: if an image with prefix "XY" is fifth in the Keys
                                // enumeration, its position 4 becomes both the normal and the
                                // selected icon for an origin "XY" with route "Y".
                                tnd.ImageIndex = Convert.ToInt32(imageIndex);
                                tnd.SelectedImageIndex = Convert.ToInt32(imageIndex);
                                booImageFound = true;
                                break;
                            }
                        }
                        // Moves on to the next entry, which either repeats the country or, being a
                        // different country, ends the loop through the booIntraFlag check.
                        continue;
                    }

                    // For a route other than "Y", booImageFound is still false here, so the loop
                    // continues and then breaks on the next non-matching country, leaving icon 1
                    // in place.
                    if (!booImageFound)
                    {
                        continue;
                    }
                    break;
                }
                else if (booIntraFlag)
                {
                    break;
                }

            }
            return tnd;
        }
        /// <summary>
        /// Builds the international branch with ten children, or eleven when ETDAllowed is "Y",
        /// which adds the batch upload failure report right after EOD. The array is sized to the
        /// exact count, so, unlike DomesticNode, no slots stay empty and no filtering is needed.
        /// </summary>
        private TreeNode InternationalNode()
        {
            int i;
            if (_customer.ETDAllowed.Equals("Y"))
            {
                i = 11;
            }
            else
            {
                i = 10;
            }
            TreeNode[] nodelist = new TreeNode[i];
            int idx = 0;
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Courier"; nodelist[idx].Name = "nICourier"; idx++;
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Invoice"; nodelist[idx].Name = "nIInvoice"; idx++;
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Shipments"; nodelist[idx].Name = "nIShipments"; idx++;
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Commercial Invoice"; nodelist[idx].Name = "nICommercialInvoice"; idx++;
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "Visa"; nodelist[idx].Name = "nIVisa"; idx++;
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "EOD"; nodelist[idx].Name = "nIEOD"; idx++;
            // This check must use the same ETDAllowed test as the array sizing above; if the two
            // disagreed, the array would have an empty slot or too few slots.
            if (_customer.ETDAllowed.Equals("Y"))
            {
                nodelist[idx] = new TreeNode(); nodelist[idx].Text = INTL_BATCH_UPLOAD_FAILURE; nodelist[idx].Name = "nIInternationalBatchUploadFailure"; idx++;
            }
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = INTL_PROFORMA_INVOICE; nodelist[idx].Name = "nIInternationalProformaInvoice"; idx++;
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "International Certificate Of Origin"; nodelist[idx].Name = "nIInternationalCertificateOfOrigin"; idx++;
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = INTL_SHIPMENT_DETAIL; nodelist[idx].Name = "nIInternationalShipmentDetailReport"; idx++;

            // The last assignment does not advance idx, because no further child follows and idx
            // is not read again.
            nodelist[idx] = new TreeNode(); nodelist[idx].Text = "International Returns"; nodelist[idx].Name = "nIInternationalReturns";
            // The object initializer fixes both the normal and the selected icon at 3 for this
            // branch, whatever the origin country; its text comes from INTERNATIONALNODE.
            return new TreeNode(INTERNATIONALNODE, nodelist) { ImageIndex = 3, SelectedImageIndex = 3 };
        }
        #endregion private methods
    }
}
