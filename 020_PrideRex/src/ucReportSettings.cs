/*
 * A WinForms user control that holds a customer's report output settings: a tree of reports
 * (tvList), a printer text box and a folder text box. Callers supply the data objects and datasets
 * through plain get/set properties, which the control only stores. Loading the control expands the
 * first root node and then runs setDefaults. Assigning CustomerData fills the customer fields and
 * reselects the stored tree node. The printer and folder buttons copy the dialog's choice into a
 * text box and pass it, with the selected node's Name, to the matching PopulateCustomer method.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DorreVel;
using ZenviRia;
using PrivaRix;

namespace PrideRex
{
    public partial class ucReportSettings : UserControl
    {
        /// <summary>
        /// The RNL and Reports fields start as new empty instances, so their getters return an
        /// object even if no caller ever assigns one, unless a caller assigns null.
        /// </summary>
        RNL _rnl = new RNL();
        public RNL RNLData
        {
            get
            {
                return _rnl;
            }
            set
            {
                _rnl = value;
            }
        }

        Reports _report = new Reports();
        public Reports ReportData
        {
            get
            {
                return _report;
            }
            set
            {
                _report = value;
            }
        }

        /// <summary>
        /// Both datasets stay null until a caller assigns them; nothing here creates or fills them.
        /// </summary>
        DataSet _dsRNL;
        public DataSet RNLDataset
        {
            get
            {
                return _dsRNL;
            }
            set
            {
                _dsRNL = value;
            }
        }

        DataSet _dsReport;
        public DataSet ReportDataset
        {
            get
            {
                return _dsReport;
            }
            set
            {
                _dsReport = value;
            }
        }

        ServerINI _serverINI;
        public ServerINI ServerINIData
        {
            get
            {
                return _serverINI;
            }
            set
            {
                _serverINI = value;
            }
        }

        /// <summary>
        /// The node field starts as an empty TreeNode rather than null, so the null check in the
        /// CustomerData setter passes even on the first assignment.
        /// </summary>
        dbGARLATO errorlogging = new dbGARLATO();
        TreeNode node = new TreeNode();

        /// <summary>
        /// Fixed labels for single reports and for the category groups Domestic, International,
        /// IDF, Ground, TD and Distribution.
        /// </summary>
        const string GND_MWGT_PKG_DTL = "MWGT Package Detail";
        const string GND_MWGT_SHPMT_DTL_PSTL = "MWGT Shipment Detail/Postal";
        const string GND_MWGT_SHPMT_DTL_ZONE = "MWGT Shipment Detail/Zone";
        const string GND_MWGT_COD_DTL = "MWGT C.O.D. Detail";
        const string GND_MWGT_DCV_DTL = "MWGT DCV Detail";
        const string GND_MWGT_DEL_DTL = "MWGT Delivery Detail";
        const string GND_COD = "Ground COD Report";
        const string GND_BATCH_UPLOAD_FAILURE = "Ground Batch Upload Failure";
        const string IDF_CUSTOMS_PKG_LIST = "IDF Customs Packing List";
        const string IDF_VISA_MANIFEST_REP = "IDF Visa Manifest Report";
        const string IDF_CRN_REP = "IDF CRN Report";
        const string IDF_CON_CI = "IDF Consolidated CI";
        const string DOM_SHP_DECL_DG = "Shipper's Declaration for Dangerous Goods";
        const string GND_HAZMAT_CERT_REP = "Legacy Ground Hazardous Materials Certification Report";
        const string GND_CI = "Ground Commercial Invoice";
        const string DGDS_GND_HAZMAT_CERT_REP = "Uploaded Data Ground Hazardous Materials Certification Report";
        const string TD_PAPS_MANIFEST = "PAPS Manifest";
        const string TD_DOM_EXP_COURIER_REP = "TD Domestic Express Courier Report";
        const string TD_CON_CI =  "TD Consolidated CI"; 
        const string TD_COURTESY_EXP_INTL_INVOICE = "TD Courtesy Express International Invoice"; 
        const string TD_CI = "TD Commercial Invoice"; 
        const string TD_GND_MANIFEST_REP = "TD Ground Manifest Report"; 
        const string DISTRIBUTION_IPD_IDFNODE = "Distribution[IPD/IED]";
        const string DOMESTICNODE = "Domestic";
        const string INTERNATIONALNODE = "International";
        const string IDFNODE = "IDF";
        const string GROUNDNODE = "Ground";
        const string TDNODE = "TD";
        const string DG_EXPRESS_SHIP_DECL_1421C = "Express 1421C";
        const string DG_GND_OP900LL = "Ground OP900LL";
        const string INTL_PROFORMA_INVOICE = "International Proforma Invoice";
        const string INTL_CERT_OF_ORIGIN = "International Certificate of Origin";
        const string INTL_SHIPMENT_DETAIL = "International Shipment Detail Report";
        const string GND_SHIPMENT_DETAIL = "Ground Shipment Detail Report";
        const string GND_CERT_OF_ORIGIN = "Ground Certificate Of Origin";
        const string INTL_BATCH_UPLOAD_FAILURE = "International Batch Upload Failure";

        /// <summary>
        /// Copy counts range from 1 to 9; a separate upper limit of 5 is kept for the report named
        /// IPD_IDF_CONF_REP.
        /// </summary>
        const int NUMBER_OF_COPIES_MIN = 1;
        const int NUMBER_OF_COPIES_MAX = 9;
        const int IPD_IDF_CONF_REP_NUMBER_OF_COPIES_MAX = 5;

        /// <summary>
        /// "N" is the stored flag value when none of the related options is checked.
        /// </summary>
        const string IPD_IED_NONE_CHECKED = "N";
        const string IDF_APD_PCV_NONE_CHECKED = "N";

        const string GND_NAFTA_COO = "Ground NAFTA COO";

        const string DG_GND_OP900LG = "Ground OP900LG";
        const string GND_DOM_EOD_REPORT = "Ground Domestic EOD Report";
        const string GND_INTL_EOD_REPORT = "Ground International EOD Report";
        /// <summary>
        /// Each of these pairs has an internal report name (the "n..." value) and a display name.
        /// Both returns reports use the same display text, "Domestic Returns", so only the internal
        /// name tells them apart.
        /// </summary>
        const string DOM_DETAILED_MANIFEST_REPORT = "nDomDetailedDeliveryManifest";
        const string DOM_DETAILED_MANIFEST_REPORT_DISP_NAME = "Detailed Delivery Manifest";
        const string DOM_ADR_SHIPPERS_DEC_REPORT                = "nDomADRShippersDec";
        const string DOM_ADR_SHIPPERS_DEC_REPORT_DISP_NAME      = "ADR Shippers Dec";
        const string DOM_RETURNS_REPORT                         = "nDReturns";
        const string DOM_RETURNS_REPORT_DISP_NAME               = "Domestic Returns";
        const string GND_RETURNS_REPORT                         = "nGReturns";
        const string GND_RETURNS_REPORT_DISP_NAME               = "Domestic Returns";


        ZenviRia.CountryDataComponent IntraCountry = new ZenviRia.CountryDataComponent();

        /// <summary>
        /// Working state for the current customer: the intra-country flag starts empty, the
        /// dangerous-goods declaration form type starts at 3, and no node name is recorded yet.
        /// </summary>
        string strIntraCountryFlag = "";
        int IntShipperDeclarationForDGFormType = 3;
        string sNodeSelected = "";

        OpenFileDialog OpenFileDlg;
        ZenviRia.ReportDataComponent _reportDataComp;
        IContainer components;

        /// <summary>
        /// The constructor only builds the designer controls; the data objects arrive later through
        /// the properties.
        /// </summary>
        public ucReportSettings()
        {
            InitializeComponent();
        }

        #region Properties
        Customer  _customer;
        /// <summary>
        /// The customer is stored before PopulateCustomerFields runs, so the fields are filled from
        /// the new value. Only after that is the stored node selected again in the tree.
        /// </summary>
        public Customer CustomerData
        {
            get
            {
                return _customer;
            }
            set
            {
                _customer = value;
                PopulateCustomerFields();
                if (node != null)
                {
                    this.tvList.SelectedNode = node;
                }
            }
        }

        /// <summary>
        /// Write-only property: callers can set the customer dataset but cannot read it back
        /// through this property.
        /// </summary>
        System.Data.DataSet _CustomerDataset = null;
        public DataSet CustomerDataset
        {
            set
            {
                _CustomerDataset = value;
            }
        }

        /// <summary>
        /// The db-prefixed fields sit beside the working IPDIDFFlag and the form-type field above,
        /// but no member here reads or writes them.
        /// </summary>
        private int dbShipperDeclarationForDGFormType;
        private string IPDIDFFlag;
        private string dbIPDIDFFlag;
        #endregion

        public ZenviRia.ReportDataComponent ReportDataComp
        {
            get
            {
                return _reportDataComp;
            }
            set
            {
                _reportDataComp = value;
            }
        }

        /// <summary>
        /// The tree check guards against a missing or empty tree; only the first root node is
        /// expanded, not its children.
        /// </summary>
        private void ucReportSettings_Load(object sender, EventArgs e)
        {
            if (this.tvList != null)
            {
                if (this.tvList.Nodes.Count > 0)
                {
                    this.tvList.Nodes[0].Expand();
                }
            }

            // setDefaults runs after the expansion, so it sees the tree already expanded.
            setDefaults();
        }

        private void btnPrintLaser_Click(object sender, EventArgs e)
        {
            // The printer is applied only if the dialog returns OK and a tree node is selected. A
            // cancelled dialog leaves txtPrinter unchanged.
            DialogResult result = printDialog1.ShowDialog();
            if (result == DialogResult.OK && tvList.SelectedNode != null)
            {
                txtPrinter.Text = printDialog1.PrinterSettings.PrinterName;
                // Only the report under the selected tree node receives the printer. If no node is
                // selected, neither the text box nor the customer settings change.
                txtPrinter_PopulateCustomer(txtPrinter.Text, tvList.SelectedNode.Name);
            }
        }

        private void btnLabel_Click(object sender, EventArgs e)
        {
            // The folder dialog result is checked together with the selection, the same way as for
            // the printer button.
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.OK && tvList.SelectedNode != null)
            {
                txtDirectory.Text = folderBrowserDialog1.SelectedPath;
                // The folder is saved for the selected node's report. If no node is selected or the
                // dialog is cancelled, neither the text box nor the customer settings change.
                txtDirectory_PopulateCustomer(txtDirectory.Text, tvList.SelectedNode.Name);
            }
        }
    }
}
