namespace PrideRex
{
    public partial class ucReportSettings : System.Windows.Forms.UserControl
    {
        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode tnDCourier = new System.Windows.Forms.TreeNode("Courier");
            System.Windows.Forms.TreeNode tnDInvoice = new System.Windows.Forms.TreeNode("Invoice");
            System.Windows.Forms.TreeNode tnDShipments = new System.Windows.Forms.TreeNode("Shipments");
            System.Windows.Forms.TreeNode tnDEOD = new System.Windows.Forms.TreeNode("EOD");
            System.Windows.Forms.TreeNode tnDomestic = new System.Windows.Forms.TreeNode(DOMESTICNODE, 1, 1, new System.Windows.Forms.TreeNode[] {
            tnDCourier,
            tnDInvoice,
            tnDShipments,
            tnDEOD});
            System.Windows.Forms.TreeNode tnICourier = new System.Windows.Forms.TreeNode("Courier");
            System.Windows.Forms.TreeNode tnIInvoice = new System.Windows.Forms.TreeNode("Invoice");
            System.Windows.Forms.TreeNode tnIShipments = new System.Windows.Forms.TreeNode("Shipments");
            System.Windows.Forms.TreeNode tnICommercialInvoice = new System.Windows.Forms.TreeNode("Commercial Invoice");
            System.Windows.Forms.TreeNode tnIVisa = new System.Windows.Forms.TreeNode("Visa");
            System.Windows.Forms.TreeNode tnIEOD = new System.Windows.Forms.TreeNode("EOD");
            System.Windows.Forms.TreeNode tnIBatchUploadFailure = new System.Windows.Forms.TreeNode(INTL_BATCH_UPLOAD_FAILURE);
            System.Windows.Forms.TreeNode tnIProformaInvoice = new System.Windows.Forms.TreeNode(INTL_PROFORMA_INVOICE);
            System.Windows.Forms.TreeNode tnICertificateOfOrigin = new System.Windows.Forms.TreeNode(INTL_CERT_OF_ORIGIN);
            System.Windows.Forms.TreeNode tnIShipmentDetailReport = new System.Windows.Forms.TreeNode(INTL_SHIPMENT_DETAIL);
            System.Windows.Forms.TreeNode tnIReturns = new System.Windows.Forms.TreeNode("International Returns");
            System.Windows.Forms.TreeNode tnInternational = new System.Windows.Forms.TreeNode(INTERNATIONALNODE, 3, 3, new System.Windows.Forms.TreeNode[] {
            tnICourier,
            tnIInvoice,
            tnIShipments,
            tnICommercialInvoice,
            tnIVisa,
            tnIEOD,
            tnIBatchUploadFailure,
            tnIProformaInvoice,
            tnICertificateOfOrigin,
            tnIShipmentDetailReport,
            tnIReturns});
            System.Windows.Forms.TreeNode tnDConsolidatedCI = new System.Windows.Forms.TreeNode("Consolidated CI");
            System.Windows.Forms.TreeNode tnDCRM = new System.Windows.Forms.TreeNode("CRN");
            System.Windows.Forms.TreeNode tnPackagingList = new System.Windows.Forms.TreeNode("Packing List");
            System.Windows.Forms.TreeNode tnVisaManifest = new System.Windows.Forms.TreeNode("Visa Manifest");
            System.Windows.Forms.TreeNode tnCustomsDetail = new System.Windows.Forms.TreeNode("Customs Detail Report");
            System.Windows.Forms.TreeNode tnDistribution_IPD_IED = new System.Windows.Forms.TreeNode(DISTRIBUTION_IPD_IDFNODE, 6, 6, new System.Windows.Forms.TreeNode[] {
            tnDConsolidatedCI,
            tnDCRM,
            tnPackagingList,
            tnVisaManifest,
            tnCustomsDetail});
            System.Windows.Forms.TreeNode tnIDFConsolidatedCI = new System.Windows.Forms.TreeNode(IDF_CON_CI);
            System.Windows.Forms.TreeNode tnIDFCRNReport = new System.Windows.Forms.TreeNode(IDF_CRN_REP);
            System.Windows.Forms.TreeNode tnIDFCustomsPackagingList = new System.Windows.Forms.TreeNode(IDF_CUSTOMS_PKG_LIST);
            System.Windows.Forms.TreeNode tnIDFVisaManifestReport = new System.Windows.Forms.TreeNode(IDF_VISA_MANIFEST_REP);
            System.Windows.Forms.TreeNode tnIDFCustomsDetail = new System.Windows.Forms.TreeNode("IDF Customs Detail Report");
            System.Windows.Forms.TreeNode tnIDF = new System.Windows.Forms.TreeNode(IDFNODE, 5, 5, new System.Windows.Forms.TreeNode[] {
            tnIDFConsolidatedCI,
            tnIDFCRNReport,
            tnIDFCustomsPackagingList,
            tnIDFVisaManifestReport,
            tnIDFCustomsDetail});
            System.Windows.Forms.TreeNode tnTDPAPSManifest = new System.Windows.Forms.TreeNode(TD_PAPS_MANIFEST);
            System.Windows.Forms.TreeNode tnTDDomesticExpressCourierReport = new System.Windows.Forms.TreeNode(TD_DOM_EXP_COURIER_REP);
            System.Windows.Forms.TreeNode tnTDConsolidatedCI = new System.Windows.Forms.TreeNode(TD_CON_CI);
            System.Windows.Forms.TreeNode tnTDCourtesyExpressInternationalInvoice = new System.Windows.Forms.TreeNode(TD_COURTESY_EXP_INTL_INVOICE);
            System.Windows.Forms.TreeNode tnTDCommercialInvoice = new System.Windows.Forms.TreeNode(TD_CI);
            System.Windows.Forms.TreeNode tnTDGroundManifestReport = new System.Windows.Forms.TreeNode(TD_GND_MANIFEST_REP);
            System.Windows.Forms.TreeNode tnTD = new System.Windows.Forms.TreeNode(TDNODE, 9, 9, new System.Windows.Forms.TreeNode[] {
            tnTDPAPSManifest,
            tnTDDomesticExpressCourierReport,
            tnTDConsolidatedCI,
            tnTDCourtesyExpressInternationalInvoice,
            tnTDCommercialInvoice,
            tnTDGroundManifestReport});
            System.Windows.Forms.TreeNode tnGManifest = new System.Windows.Forms.TreeNode("Manifest");
            System.Windows.Forms.TreeNode tnGMWGTDeliveryDetail = new System.Windows.Forms.TreeNode(GND_MWGT_DEL_DTL);
            System.Windows.Forms.TreeNode tnGMWGTPackageDetail = new System.Windows.Forms.TreeNode(GND_MWGT_PKG_DTL);
            System.Windows.Forms.TreeNode tnGMWGT_Shipment_Detail_Postal = new System.Windows.Forms.TreeNode(GND_MWGT_SHPMT_DTL_PSTL);
            System.Windows.Forms.TreeNode tnGMWGT_Shipment_Detail_Zone = new System.Windows.Forms.TreeNode(GND_MWGT_SHPMT_DTL_ZONE);
            System.Windows.Forms.TreeNode tnGMWGT_COD_Detail = new System.Windows.Forms.TreeNode(GND_MWGT_COD_DTL);
            System.Windows.Forms.TreeNode tnGMWGTDCVDetail = new System.Windows.Forms.TreeNode(GND_MWGT_DCV_DTL);
            System.Windows.Forms.TreeNode tnGGroundHazaderousMaterialCertificationReport = new System.Windows.Forms.TreeNode("Legacy Ground Hazardous Material Certification Report");
            System.Windows.Forms.TreeNode tnGGroundCommercialInvoice = new System.Windows.Forms.TreeNode(GND_CI);
            System.Windows.Forms.TreeNode tnGGroundCODReport = new System.Windows.Forms.TreeNode(GND_COD);
            System.Windows.Forms.TreeNode tnGGroundShipmentDetailReport = new System.Windows.Forms.TreeNode(GND_SHIPMENT_DETAIL);
            System.Windows.Forms.TreeNode tnGGroundCertificateOfOrigin = new System.Windows.Forms.TreeNode(GND_CERT_OF_ORIGIN);
            System.Windows.Forms.TreeNode tnGrdCndCommericalInvoice = new System.Windows.Forms.TreeNode("Ground Consolidated Commerical Invoice");
            System.Windows.Forms.TreeNode tnGGroundNAFTACOO = new System.Windows.Forms.TreeNode(GND_NAFTA_COO);
            System.Windows.Forms.TreeNode tnGGroundBatchUploadFailure = new System.Windows.Forms.TreeNode(GND_BATCH_UPLOAD_FAILURE);
            System.Windows.Forms.TreeNode tnGroundDomEODReport = new System.Windows.Forms.TreeNode(GND_DOM_EOD_REPORT);
            System.Windows.Forms.TreeNode tnGroundIntlEODReport = new System.Windows.Forms.TreeNode(GND_INTL_EOD_REPORT);
            System.Windows.Forms.TreeNode tnGInternationalReturns = new System.Windows.Forms.TreeNode("International Returns");
            System.Windows.Forms.TreeNode tnGDGDSGroundHazmatReport = new System.Windows.Forms.TreeNode(DGDS_GND_HAZMAT_CERT_REP);
            System.Windows.Forms.TreeNode tnGround = new System.Windows.Forms.TreeNode(GROUNDNODE, 4, 4, new System.Windows.Forms.TreeNode[] {
            tnGManifest,
            tnGMWGTDeliveryDetail,
            tnGMWGTPackageDetail,
            tnGMWGT_Shipment_Detail_Postal,
            tnGMWGT_Shipment_Detail_Zone,
            tnGMWGT_COD_Detail,
            tnGMWGTDCVDetail,
            tnGGroundHazaderousMaterialCertificationReport,
            tnGGroundCommercialInvoice,
            tnGGroundCODReport,
            tnGGroundShipmentDetailReport,
            tnGGroundCertificateOfOrigin,
            tnGrdCndCommericalInvoice,
            tnGGroundNAFTACOO,
            tnGGroundBatchUploadFailure,
            tnGroundDomEODReport,
            tnGroundIntlEODReport,
            tnGInternationalReturns,
            tnGDGDSGroundHazmatReport});
            System.Windows.Forms.TreeNode tnDGExpress1421C = new System.Windows.Forms.TreeNode(DG_EXPRESS_SHIP_DECL_1421C);
            System.Windows.Forms.TreeNode tnDGGroundOP900LL = new System.Windows.Forms.TreeNode(DG_GND_OP900LL);
            System.Windows.Forms.TreeNode tnDGGroundOP900LG = new System.Windows.Forms.TreeNode(DG_GND_OP900LG);
            System.Windows.Forms.TreeNode tnDG = new System.Windows.Forms.TreeNode("DG", 2, 2, new System.Windows.Forms.TreeNode[] {
            tnDGExpress1421C,
            tnDGGroundOP900LL,
            tnDGGroundOP900LG});
            System.Windows.Forms.TreeNode tnFBillOfLading = new System.Windows.Forms.TreeNode("Bill Of Lading");
            System.Windows.Forms.TreeNode tnFCommercialInvoice = new System.Windows.Forms.TreeNode("Commercial Invoice", 0, 0);
            System.Windows.Forms.TreeNode tnFCoo = new System.Windows.Forms.TreeNode("Certificate of Origin", 0, 0);
            System.Windows.Forms.TreeNode tnFNaftaCoo = new System.Windows.Forms.TreeNode("NAFTA Certificate of Origin", 0, 0);
            System.Windows.Forms.TreeNode tnFreight = new System.Windows.Forms.TreeNode("Freight", 10, 10, new System.Windows.Forms.TreeNode[] {
            tnFBillOfLading,
            tnFCommercialInvoice,
            tnFCoo,
            tnFNaftaCoo});
            System.Windows.Forms.TreeNode tnSSShipmentSummary = new System.Windows.Forms.TreeNode("Shipment Summary");
            System.Windows.Forms.TreeNode tnShipmentSummary = new System.Windows.Forms.TreeNode("Shipment Summary", 18, 18, new System.Windows.Forms.TreeNode[] {
            tnSSShipmentSummary});
            System.Windows.Forms.TreeNode tnSDetail = new System.Windows.Forms.TreeNode("Detail");
            System.Windows.Forms.TreeNode tnSManifest = new System.Windows.Forms.TreeNode("Manifest");
            System.Windows.Forms.TreeNode tnSReturns = new System.Windows.Forms.TreeNode("Returns");
            System.Windows.Forms.TreeNode tnSmartPost = new System.Windows.Forms.TreeNode("SmartPost", 17, 17, new System.Windows.Forms.TreeNode[] {
            tnSDetail,
            tnSManifest,
            tnSReturns});
            System.Windows.Forms.TreeNode tnReports = new System.Windows.Forms.TreeNode("Reports", 7, 7, new System.Windows.Forms.TreeNode[] {
            tnDomestic,
            tnInternational,
            tnDistribution_IPD_IED,
            tnIDF,
            tnTD,
            tnGround,
            tnDG,
            tnFreight,
            tnShipmentSummary,
            tnSmartPost});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucReportSettings));
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.lbBOLFormat = new System.Windows.Forms.Label();
            this.tvList = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnCopyToReports = new System.Windows.Forms.Button();
            this.btnCopyToMeters = new System.Windows.Forms.Button();
            this.lbReportFormat = new System.Windows.Forms.Label();
            this.ddlReportFormat = new System.Windows.Forms.ComboBox();
            this.lbReportFormatPDF = new System.Windows.Forms.Label();
            this.lbPrinter = new System.Windows.Forms.Label();
            this.lbDirectory = new System.Windows.Forms.Label();
            this.txtPrinter = new System.Windows.Forms.TextBox();
            this.txtDirectory = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.btnDirectory = new System.Windows.Forms.Button();
            this.btnPrintLaser = new System.Windows.Forms.Button();
            this.lbPaperType = new System.Windows.Forms.Label();
            this.ddlPaperType = new System.Windows.Forms.ComboBox();
            this.lbCopies = new System.Windows.Forms.Label();
            this.lbCompanyLetterHead = new System.Windows.Forms.Label();
            this.ddlCICompanyLetterHead = new System.Windows.Forms.ComboBox();
            this.lbFormType = new System.Windows.Forms.Label();
            this.ddlFormFeed = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.ddlCopies = new System.Windows.Forms.ComboBox();
            this.ddlCRNReportType = new System.Windows.Forms.ComboBox();
            this.lblCRNReportType = new System.Windows.Forms.Label();
            this.lbLetterheadImagePath = new System.Windows.Forms.Label();
            this.lbSignaturePath = new System.Windows.Forms.Label();
            this.txtLetterheadImagePath = new System.Windows.Forms.TextBox();
            this.txtSignaturePath = new System.Windows.Forms.TextBox();
            this.chkLetterheadImage = new System.Windows.Forms.CheckBox();
            this.chkSignatureImage = new System.Windows.Forms.CheckBox();
            this.btnLetterheadImagePath = new System.Windows.Forms.Button();
            this.btnSignaturePath = new System.Windows.Forms.Button();
            this.rdoPriravikGenerated = new System.Windows.Forms.RadioButton();
            this.rdoCustomerGenerated = new System.Windows.Forms.RadioButton();
            this.lblETD = new System.Windows.Forms.Label();
            this.ddlBOLFormat = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.grpReportPrintOptions = new System.Windows.Forms.GroupBox();
            this.chkRefConfirm = new System.Windows.Forms.CheckBox();
            this.chkEODClose = new System.Windows.Forms.CheckBox();
            this.DGDSReportFormat = new System.Windows.Forms.ComboBox();
            this.grpReportPrintOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbBOLFormat
            // 
            this.lbBOLFormat.AutoSize = true;
            this.lbBOLFormat.Location = new System.Drawing.Point(342, 225);
            this.lbBOLFormat.Name = "lbBOLFormat";
            this.lbBOLFormat.Size = new System.Drawing.Size(73, 15);
            this.lbBOLFormat.TabIndex = 50;
            this.lbBOLFormat.Text = "BOL Format";
            this.tooltip.SetToolTip(this.lbBOLFormat, "For all cross-border LTL shipments the format type should be Uniform. For LTL shi" +
        "pments within Mexico and within Canada the format type should be Uniform");
            this.lbBOLFormat.Click += new System.EventHandler(this.lbBOLFormat_Click);
            // 
            // tvList
            // 
            this.tvList.ImageIndex = 0;
            this.tvList.ImageList = this.imageList1;
            this.tvList.Location = new System.Drawing.Point(18, 17);
            this.tvList.Name = "tvList";
            #region Windows Tree Nodes
            tnDCourier.Name = "nDCourier"; tnDCourier.Text = "Courier";
            tnDInvoice.Name = "nDInvoice"; tnDInvoice.Text = "Invoice";
            tnDShipments.Name = "nDShipments"; tnDShipments.Text = "Shipments";
            tnDEOD.Name = "nDEOD"; tnDEOD.Text = "EOD";
            tnDomestic.ImageIndex = 1; tnDomestic.Name = "nDomestic"; tnDomestic.SelectedImageIndex = 1; tnDomestic.Text = DOMESTICNODE;
            tnICourier.Name = "nICourier"; tnICourier.Text = "Courier";
            tnIInvoice.Name = "nIInvoice"; tnIInvoice.Text = "Invoice";
            tnIShipments.Name = "nIShipments"; tnIShipments.Text = "Shipments";
            tnICommercialInvoice.Name = "nICommercialInvoice"; tnICommercialInvoice.Text = "Commercial Invoice";
            tnIVisa.Name = "nIVisa"; tnIVisa.Text = "Visa";
            tnIEOD.Name = "nIEOD"; tnIEOD.Text = "EOD";
            tnIBatchUploadFailure.Name = "nIInternationalBatchUploadFailure"; tnIBatchUploadFailure.Text = INTL_BATCH_UPLOAD_FAILURE;
            tnIProformaInvoice.Name = "nIInternationalProformaInvoice"; tnIProformaInvoice.Text = INTL_PROFORMA_INVOICE;
            tnICertificateOfOrigin.Name = "nIInternationalCertificateOfOrigin"; tnICertificateOfOrigin.Text = INTL_CERT_OF_ORIGIN;
            tnIShipmentDetailReport.Name = "nIInternationalShipmentDetailReport"; tnIShipmentDetailReport.Text = INTL_SHIPMENT_DETAIL;
            tnIReturns.Name = "nIInternationalReturns"; tnIReturns.Text = "International Returns";
            tnInternational.ImageIndex = 3; tnInternational.Name = "nInternational"; tnInternational.SelectedImageIndex = 3; tnInternational.Text = INTERNATIONALNODE;
            tnDConsolidatedCI.Name = "nDConsolidatedCI"; tnDConsolidatedCI.Text = "Consolidated CI";
            tnDCRM.Name = "nDCRM"; tnDCRM.Text = "CRN";
            tnPackagingList.Name = "nPackagingList"; tnPackagingList.Text = "Packing List";
            tnVisaManifest.Name = "nVisaManifest"; tnVisaManifest.Text = "Visa Manifest";
            tnCustomsDetail.Name = "nCustomsDetail"; tnCustomsDetail.Text = "Customs Detail Report";
            tnDistribution_IPD_IED.ImageIndex = 6; tnDistribution_IPD_IED.Name = "nDistribution_IPD_IED"; tnDistribution_IPD_IED.SelectedImageIndex = 6; tnDistribution_IPD_IED.Text = DISTRIBUTION_IPD_IDFNODE;
            tnIDFConsolidatedCI.Name = "nIDFConsolidatedCI"; tnIDFConsolidatedCI.Text = IDF_CON_CI;
            tnIDFCRNReport.Name = "nIDFCRNReport"; tnIDFCRNReport.Text = IDF_CRN_REP;
            tnIDFCustomsPackagingList.Name = "nIDFCustomsPackagingList"; tnIDFCustomsPackagingList.Text = IDF_CUSTOMS_PKG_LIST;
            tnIDFVisaManifestReport.Name = "nIDFVisaManifestReport"; tnIDFVisaManifestReport.Text = IDF_VISA_MANIFEST_REP;
            tnIDFCustomsDetail.Name = "nIDFCustomsDetail"; tnIDFCustomsDetail.Text = "IDF Customs Detail Report";
            tnIDF.ImageIndex = 5; tnIDF.Name = "nIDF"; tnIDF.SelectedImageIndex = 5; tnIDF.Text = IDFNODE;
            tnTDPAPSManifest.Name = "tnTDPAPSManifest"; tnTDPAPSManifest.Text = TD_PAPS_MANIFEST;
            tnTDDomesticExpressCourierReport.Name = "tnTDDomesticExpressCourierReport"; tnTDDomesticExpressCourierReport.Text = TD_DOM_EXP_COURIER_REP;
            tnTDConsolidatedCI.Name = "tnTDConsolidatedCI"; tnTDConsolidatedCI.Text = TD_CON_CI;
            tnTDCourtesyExpressInternationalInvoice.Name = "tnTDCourtesyExpressInternationalInvoice"; tnTDCourtesyExpressInternationalInvoice.Text = TD_COURTESY_EXP_INTL_INVOICE;
            tnTDCommercialInvoice.Name = "tnTDCommercialInvoice"; tnTDCommercialInvoice.Text = TD_CI;
            tnTDGroundManifestReport.Name = "tnTDGroundManifestReport"; tnTDGroundManifestReport.Text = TD_GND_MANIFEST_REP;
            tnTD.ImageIndex = 9; tnTD.Name = "tnTD"; tnTD.SelectedImageIndex = 9; tnTD.Text = TDNODE;
            tnGManifest.Name = "nGManifest"; tnGManifest.Text = "Manifest";
            tnGMWGTDeliveryDetail.Name = "nGMWGTDeliveryDetail"; tnGMWGTDeliveryDetail.Text = GND_MWGT_DEL_DTL;
            tnGMWGTPackageDetail.Name = "nGMWGTPackageDetail"; tnGMWGTPackageDetail.Text = GND_MWGT_PKG_DTL;
            tnGMWGT_Shipment_Detail_Postal.Name = "nGMWGT_Shipment_Detail_Postal"; tnGMWGT_Shipment_Detail_Postal.Text = GND_MWGT_SHPMT_DTL_PSTL;
            tnGMWGT_Shipment_Detail_Zone.Name = "nGMWGT_Shipment_Detail_Zone"; tnGMWGT_Shipment_Detail_Zone.Text = GND_MWGT_SHPMT_DTL_ZONE;
            tnGMWGT_COD_Detail.Name = "nGMWGT_COD_Detail"; tnGMWGT_COD_Detail.Text = GND_MWGT_COD_DTL;
            tnGMWGTDCVDetail.Name = "nGMWGTDCVDetail"; tnGMWGTDCVDetail.Text = GND_MWGT_DCV_DTL;
            tnGGroundHazaderousMaterialCertificationReport.Name = "nGGroundHazaderousMaterialCertificationReport"; tnGGroundHazaderousMaterialCertificationReport.Text = "Legacy Ground Hazardous Material Certification Report";
            tnGGroundCommercialInvoice.Name = "nGGroundCommercialInvoice"; tnGGroundCommercialInvoice.Text = GND_CI;
            tnGGroundCODReport.Name = "nGGroundCODReport"; tnGGroundCODReport.Text = GND_COD;
            tnGGroundShipmentDetailReport.Name = "nGGroundShipmentDetailReport"; tnGGroundShipmentDetailReport.Text = GND_SHIPMENT_DETAIL;
            tnGGroundCertificateOfOrigin.Name = "nGGroundCertificateOfOrigin"; tnGGroundCertificateOfOrigin.Text = GND_CERT_OF_ORIGIN;
            tnGrdCndCommericalInvoice.Name = "nGrdCndCommericalInvoice"; tnGrdCndCommericalInvoice.Text = "Ground Consolidated Commerical Invoice";
            tnGGroundNAFTACOO.Name = "nGGroundNAFTACOO"; tnGGroundNAFTACOO.Text = GND_NAFTA_COO;
            tnGGroundBatchUploadFailure.Name = "nGGroundBatchUploadFailure"; tnGGroundBatchUploadFailure.Text = GND_BATCH_UPLOAD_FAILURE;
            tnGroundDomEODReport.Name = "nGroundDomEODReport"; tnGroundDomEODReport.Text = GND_DOM_EOD_REPORT;
            tnGroundIntlEODReport.Name = "nGroundIntlEODReport"; tnGroundIntlEODReport.Text = GND_INTL_EOD_REPORT;
            tnGInternationalReturns.Name = "nGInternationalReturns"; tnGInternationalReturns.Text = "International Returns";
            tnGDGDSGroundHazmatReport.Name = "nGDGDSGroundHazmatReport"; tnGDGDSGroundHazmatReport.Text = DGDS_GND_HAZMAT_CERT_REP;
            tnGround.ImageIndex = 4; tnGround.Name = "nGround"; tnGround.SelectedImageIndex = 4; tnGround.Text = GROUNDNODE;
            tnDGExpress1421C.Name = "nDGExpress1421C"; tnDGExpress1421C.Text = DG_EXPRESS_SHIP_DECL_1421C;
            tnDGGroundOP900LL.Name = "nDGGroundOP900LL"; tnDGGroundOP900LL.Text = DG_GND_OP900LL;
            tnDGGroundOP900LG.Name = "nDGGroundOP900LG"; tnDGGroundOP900LG.Text = DG_GND_OP900LG;
            tnDG.ImageIndex = 2; tnDG.Name = "nDG"; tnDG.SelectedImageIndex = 2; tnDG.Text = "DG";
            tnFBillOfLading.Name = "nFBillOfLading"; tnFBillOfLading.Text = "Bill Of Lading";
            tnFCommercialInvoice.ImageIndex = 0; tnFCommercialInvoice.Name = "nFCommercialInvoice"; tnFCommercialInvoice.SelectedImageIndex = 0; tnFCommercialInvoice.Text = "Commercial Invoice";
            tnFCoo.ImageIndex = 0; tnFCoo.Name = "nFCoo"; tnFCoo.SelectedImageIndex = 0; tnFCoo.Text = "Certificate of Origin";
            tnFNaftaCoo.ImageIndex = 0; tnFNaftaCoo.Name = "nFNaftaCoo"; tnFNaftaCoo.SelectedImageIndex = 0; tnFNaftaCoo.Text = "NAFTA Certificate of Origin";
            tnFreight.ImageIndex = 10; tnFreight.Name = "nFreight"; tnFreight.SelectedImageIndex = 10; tnFreight.Text = "Freight";
            tnSSShipmentSummary.Name = "nSSShipmentSummary"; tnSSShipmentSummary.Text = "Shipment Summary";
            tnShipmentSummary.ImageIndex = 18; tnShipmentSummary.Name = "nShipmentSummary"; tnShipmentSummary.SelectedImageIndex = 18; tnShipmentSummary.Text = "Shipment Summary";
            tnSDetail.Name = "nSDetail"; tnSDetail.Text = "Detail";
            tnSManifest.Name = "nSManifest"; tnSManifest.Text = "Manifest";
            tnSReturns.Name = "nSReturns"; tnSReturns.Text = "Returns";
            tnSmartPost.ImageIndex = 17; tnSmartPost.Name = "nSmartPost"; tnSmartPost.SelectedImageIndex = 17; tnSmartPost.Text = "SmartPost";
            tnReports.Checked = true; tnReports.ImageIndex = 7; tnReports.Name = "nReports"; tnReports.SelectedImageIndex = 7; tnReports.Text = "Reports";
            this.tvList.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { tnReports });
            #endregion
            this.tvList.SelectedImageIndex = 0;
            this.tvList.Size = new System.Drawing.Size(230, 306);
            this.tvList.TabIndex = 0;
            this.tvList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvList_AfterSelect);
            this.tvList.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvList_NodeMouseClick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "report.gif");
            this.imageList1.Images.SetKeyName(1, "US_flag_small.png");
            this.imageList1.Images.SetKeyName(2, "DG.png");
            this.imageList1.Images.SetKeyName(3, "Globe_small.png");
            this.imageList1.Images.SetKeyName(4, "Gnd_truck_small_new.png");
            this.imageList1.Images.SetKeyName(5, "IDF.gif");
            this.imageList1.Images.SetKeyName(6, "IPD.gif");
            this.imageList1.Images.SetKeyName(7, "document.gif");
            this.imageList1.Images.SetKeyName(8, "openfolderHS.png");
            this.imageList1.Images.SetKeyName(9, "TD.gif");
            this.imageList1.Images.SetKeyName(10, "Semi_small_new1.png");
            this.imageList1.Images.SetKeyName(11, "CA_flag_small.png");
            this.imageList1.Images.SetKeyName(12, "MX_flag_small");
            this.imageList1.Images.SetKeyName(13, "AE_flag_small.png");
            this.imageList1.Images.SetKeyName(14, "BR_flag_small");
            this.imageList1.Images.SetKeyName(15, "CH_flag_small.png");
            this.imageList1.Images.SetKeyName(16, "CO_flag_small.png");
            this.imageList1.Images.SetKeyName(17, "Smartpost_small.png");
            this.imageList1.Images.SetKeyName(18, "sum_small.png");
            this.imageList1.Images.SetKeyName(19, "BE_flag.png");
            this.imageList1.Images.SetKeyName(20, "DE_flag.png");
            this.imageList1.Images.SetKeyName(21, "DK_flag.png");
            this.imageList1.Images.SetKeyName(22, "FR_flag.png");
            this.imageList1.Images.SetKeyName(23, "IT_flag.png");
            this.imageList1.Images.SetKeyName(24, "LU_flag.png");
            this.imageList1.Images.SetKeyName(25, "NL_flag.png");
            this.imageList1.Images.SetKeyName(26, "ES_flag.png");
            this.imageList1.Images.SetKeyName(27, "AU_flag.png");
            this.imageList1.Images.SetKeyName(28, "HU_flag.png");
            this.imageList1.Images.SetKeyName(29, "PL_flag.png");
            this.imageList1.Images.SetKeyName(30, "CZ_flag.png");
            this.imageList1.Images.SetKeyName(31, "FI_flag.png");
            this.imageList1.Images.SetKeyName(32, "SE_flag.png");
            this.imageList1.Images.SetKeyName(33, "NO_flag.png");
            this.imageList1.Images.SetKeyName(34, "RU_flag.png");
            this.imageList1.Images.SetKeyName(35, "IN_flag.png");
            this.imageList1.Images.SetKeyName(36, "GB_flag.png");
            // 
            // btnCopyToReports
            // 
            this.btnCopyToReports.Location = new System.Drawing.Point(295, 53);
            this.btnCopyToReports.Name = "btnCopyToReports";
            this.btnCopyToReports.Size = new System.Drawing.Size(127, 32);
            this.btnCopyToReports.TabIndex = 1;
            this.btnCopyToReports.Text = "Copy To All Reports";
            this.btnCopyToReports.UseVisualStyleBackColor = true;
            this.btnCopyToReports.Click += new System.EventHandler(this.btnCopyToReports_Click);
            // 
            // btnCopyToMeters
            // 
            this.btnCopyToMeters.Location = new System.Drawing.Point(295, 15);
            this.btnCopyToMeters.Name = "btnCopyToMeters";
            this.btnCopyToMeters.Size = new System.Drawing.Size(127, 32);
            this.btnCopyToMeters.TabIndex = 2;
            this.btnCopyToMeters.Text = "Copy To All Meters";
            this.btnCopyToMeters.UseVisualStyleBackColor = true;
            this.btnCopyToMeters.Click += new System.EventHandler(this.btnCopyToMeters_Click);
            // 
            // lbReportFormat
            // 
            this.lbReportFormat.AutoSize = true;
            this.lbReportFormat.Location = new System.Drawing.Point(335, 141);
            this.lbReportFormat.Name = "lbReportFormat";
            this.lbReportFormat.Size = new System.Drawing.Size(86, 15);
            this.lbReportFormat.TabIndex = 3;
            this.lbReportFormat.Text = "Report Format";
            // 
            // ddlReportFormat
            // 
            this.ddlReportFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlReportFormat.FormattingEnabled = true;
            this.ddlReportFormat.Items.AddRange(new object[] {
            "RTF",
            "TXT",
            "DOC",
            "PDF"});
            this.ddlReportFormat.Location = new System.Drawing.Point(411, 141);
            this.ddlReportFormat.Name = "ddlReportFormat";
            this.ddlReportFormat.Size = new System.Drawing.Size(53, 21);
            this.ddlReportFormat.TabIndex = 4;
            this.ddlReportFormat.SelectedIndexChanged += new System.EventHandler(this.ddlReportFormat_SelectedIndexChanged);
            this.ddlReportFormat.SelectionChangeCommitted += new System.EventHandler(this.ddlReportFormat_SelectionChangeCommitted);
            // 
            // lbReportFormatPDF
            // 
            this.lbReportFormatPDF.AutoSize = true;
            this.lbReportFormatPDF.Location = new System.Drawing.Point(411, 141);
            this.lbReportFormatPDF.Name = "lbReportFormatPDF";
            this.lbReportFormatPDF.Size = new System.Drawing.Size(31, 15);
            this.lbReportFormatPDF.TabIndex = 4;
            this.lbReportFormatPDF.Text = "PDF";
            // 
            // lbPrinter
            // 
            this.lbPrinter.AutoSize = true;
            this.lbPrinter.Location = new System.Drawing.Point(18, 349);
            this.lbPrinter.Name = "lbPrinter";
            this.lbPrinter.Size = new System.Drawing.Size(43, 15);
            this.lbPrinter.TabIndex = 5;
            this.lbPrinter.Text = "Printer";
            // 
            // lbDirectory
            // 
            this.lbDirectory.AutoSize = true;
            this.lbDirectory.Location = new System.Drawing.Point(6, 375);
            this.lbDirectory.Name = "lbDirectory";
            this.lbDirectory.Size = new System.Drawing.Size(55, 15);
            this.lbDirectory.TabIndex = 6;
            this.lbDirectory.Text = "Directory";
            // 
            // txtPrinter
            // 
            this.txtPrinter.Location = new System.Drawing.Point(61, 349);
            this.txtPrinter.Name = "txtPrinter";
            this.txtPrinter.Size = new System.Drawing.Size(176, 20);
            this.txtPrinter.TabIndex = 7;
            this.txtPrinter.Leave += new System.EventHandler(this.txtPrinter_Leave);
            // 
            // txtDirectory
            // 
            this.txtDirectory.Location = new System.Drawing.Point(61, 375);
            this.txtDirectory.Name = "txtDirectory";
            this.txtDirectory.Size = new System.Drawing.Size(176, 20);
            this.txtDirectory.TabIndex = 8;
            this.txtDirectory.Leave += new System.EventHandler(this.txtDirectory_Leave);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // btnDirectory
            // 
            this.btnDirectory.Image = global::PrideRex.Properties.Resources.openfolderHS;
            this.btnDirectory.Location = new System.Drawing.Point(243, 373);
            this.btnDirectory.Name = "btnDirectory";
            this.btnDirectory.Size = new System.Drawing.Size(35, 23);
            this.btnDirectory.TabIndex = 13;
            this.btnDirectory.UseVisualStyleBackColor = true;
            this.btnDirectory.Click += new System.EventHandler(this.btnLabel_Click);
            // 
            // btnPrintLaser
            // 
            this.btnPrintLaser.BackColor = System.Drawing.Color.White;
            this.btnPrintLaser.Image = global::PrideRex.Properties.Resources.PrintHS;
            this.btnPrintLaser.Location = new System.Drawing.Point(243, 346);
            this.btnPrintLaser.Name = "btnPrintLaser";
            this.btnPrintLaser.Size = new System.Drawing.Size(35, 23);
            this.btnPrintLaser.TabIndex = 12;
            this.btnPrintLaser.UseVisualStyleBackColor = false;
            this.btnPrintLaser.Click += new System.EventHandler(this.btnPrintLaser_Click);
            // 
            // lbPaperType
            // 
            this.lbPaperType.AutoSize = true;
            this.lbPaperType.Location = new System.Drawing.Point(347, 166);
            this.lbPaperType.Name = "lbPaperType";
            this.lbPaperType.Size = new System.Drawing.Size(69, 15);
            this.lbPaperType.TabIndex = 14;
            this.lbPaperType.Text = "Paper Type";
            this.lbPaperType.Visible = false;
            // 
            // ddlPaperType
            // 
            this.ddlPaperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPaperType.FormattingEnabled = true;
            this.ddlPaperType.Items.AddRange(new object[] {
            "8 1/2 x 11",
            "A4"});
            this.ddlPaperType.Location = new System.Drawing.Point(411, 166);
            this.ddlPaperType.Name = "ddlPaperType";
            this.ddlPaperType.Size = new System.Drawing.Size(79, 21);
            this.ddlPaperType.TabIndex = 15;
            this.ddlPaperType.Visible = false;
            this.ddlPaperType.SelectedIndexChanged += new System.EventHandler(this.ddlPaperType_SelectedIndexChanged);
            this.ddlPaperType.SelectionChangeCommitted += new System.EventHandler(this.ddlPaperType_SelectionChangeCommitted);
            // 
            // lbCopies
            // 
            this.lbCopies.AutoSize = true;
            this.lbCopies.Location = new System.Drawing.Point(370, 193);
            this.lbCopies.Name = "lbCopies";
            this.lbCopies.Size = new System.Drawing.Size(45, 15);
            this.lbCopies.TabIndex = 16;
            this.lbCopies.Text = "Copies";
            this.lbCopies.Visible = false;
            // 
            // lbCompanyLetterHead
            // 
            this.lbCompanyLetterHead.AutoSize = true;
            this.lbCompanyLetterHead.Location = new System.Drawing.Point(249, 220);
            this.lbCompanyLetterHead.Name = "lbCompanyLetterHead";
            this.lbCompanyLetterHead.Size = new System.Drawing.Size(179, 15);
            this.lbCompanyLetterHead.TabIndex = 18;
            this.lbCompanyLetterHead.Text = "CI Company Letterhead Header";
            this.lbCompanyLetterHead.Visible = false;
            // 
            // ddlCICompanyLetterHead
            // 
            this.ddlCICompanyLetterHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCICompanyLetterHead.FormattingEnabled = true;
            this.ddlCICompanyLetterHead.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.ddlCICompanyLetterHead.Location = new System.Drawing.Point(411, 220);
            this.ddlCICompanyLetterHead.Name = "ddlCICompanyLetterHead";
            this.ddlCICompanyLetterHead.Size = new System.Drawing.Size(53, 21);
            this.ddlCICompanyLetterHead.TabIndex = 19;
            this.ddlCICompanyLetterHead.Visible = false;
            this.ddlCICompanyLetterHead.SelectionChangeCommitted += new System.EventHandler(this.ddlCICompanyLetterHead_SelectionChangeCommitted);
            // 
            // lbFormType
            // 
            this.lbFormType.AutoSize = true;
            this.lbFormType.Location = new System.Drawing.Point(352, 247);
            this.lbFormType.Name = "lbFormType";
            this.lbFormType.Size = new System.Drawing.Size(65, 15);
            this.lbFormType.TabIndex = 20;
            this.lbFormType.Text = "Form Type";
            this.lbFormType.Visible = false;
            // 
            // ddlFormFeed
            // 
            this.ddlFormFeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlFormFeed.FormattingEnabled = true;
            this.ddlFormFeed.Items.AddRange(new object[] {
            "FormFeed",
            "Laser"});
            this.ddlFormFeed.Location = new System.Drawing.Point(411, 247);
            this.ddlFormFeed.Name = "ddlFormFeed";
            this.ddlFormFeed.Size = new System.Drawing.Size(79, 21);
            this.ddlFormFeed.TabIndex = 21;
            this.ddlFormFeed.Visible = false;
            this.ddlFormFeed.SelectionChangeCommitted += new System.EventHandler(this.ddlFormFeed_SelectionChangeCommitted);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(373, 397);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 22;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ddlCopies
            // 
            this.ddlCopies.FormattingEnabled = true;
            this.ddlCopies.Location = new System.Drawing.Point(411, 193);
            this.ddlCopies.Name = "ddlCopies";
            this.ddlCopies.Size = new System.Drawing.Size(37, 21);
            this.ddlCopies.TabIndex = 23;
            this.ddlCopies.Visible = false;
            this.ddlCopies.SelectionChangeCommitted += new System.EventHandler(this.ddlCopies_SelectionChangeCommitted);
            // 
            // ddlCRNReportType
            // 
            this.ddlCRNReportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCRNReportType.FormattingEnabled = true;
            this.ddlCRNReportType.Items.AddRange(new object[] {
            "4",
            "50"});
            this.ddlCRNReportType.Location = new System.Drawing.Point(411, 275);
            this.ddlCRNReportType.Name = "ddlCRNReportType";
            this.ddlCRNReportType.Size = new System.Drawing.Size(75, 21);
            this.ddlCRNReportType.TabIndex = 27;
            this.ddlCRNReportType.Visible = false;
            this.ddlCRNReportType.SelectionChangeCommitted += new System.EventHandler(this.ddlCRNReportType_SelectionChangeCommitted);
            // 
            // lblCRNReportType
            // 
            this.lblCRNReportType.AutoSize = true;
            this.lblCRNReportType.Location = new System.Drawing.Point(304, 275);
            this.lblCRNReportType.Name = "lblCRNReportType";
            this.lblCRNReportType.Size = new System.Drawing.Size(119, 15);
            this.lblCRNReportType.TabIndex = 26;
            this.lblCRNReportType.Text = "# of CRN\'s Per Page";
            this.lblCRNReportType.Visible = false;
            // 
            // lbLetterheadImagePath
            // 
            this.lbLetterheadImagePath.AutoSize = true;
            this.lbLetterheadImagePath.Location = new System.Drawing.Point(260, 306);
            this.lbLetterheadImagePath.Name = "lbLetterheadImagePath";
            this.lbLetterheadImagePath.Size = new System.Drawing.Size(170, 15);
            this.lbLetterheadImagePath.TabIndex = 28;
            this.lbLetterheadImagePath.Text = "Digital Letterhead Image Path";
            this.lbLetterheadImagePath.Visible = false;
            // 
            // lbSignaturePath
            // 
            this.lbSignaturePath.AutoSize = true;
            this.lbSignaturePath.Location = new System.Drawing.Point(298, 350);
            this.lbSignaturePath.Name = "lbSignaturePath";
            this.lbSignaturePath.Size = new System.Drawing.Size(126, 15);
            this.lbSignaturePath.TabIndex = 29;
            this.lbSignaturePath.Text = "Digital Signature Path";
            this.lbSignaturePath.Visible = false;
            // 
            // txtLetterheadImagePath
            // 
            this.txtLetterheadImagePath.Location = new System.Drawing.Point(411, 303);
            this.txtLetterheadImagePath.Name = "txtLetterheadImagePath";
            this.txtLetterheadImagePath.Size = new System.Drawing.Size(100, 20);
            this.txtLetterheadImagePath.TabIndex = 32;
            this.txtLetterheadImagePath.Visible = false;
            this.txtLetterheadImagePath.Leave += new System.EventHandler(this.txtLetterheadImagePath_Leave);
            // 
            // txtSignaturePath
            // 
            this.txtSignaturePath.Location = new System.Drawing.Point(411, 347);
            this.txtSignaturePath.Name = "txtSignaturePath";
            this.txtSignaturePath.Size = new System.Drawing.Size(100, 20);
            this.txtSignaturePath.TabIndex = 33;
            this.txtSignaturePath.Visible = false;
            this.txtSignaturePath.Leave += new System.EventHandler(this.txtSignaturePath_Leave);
            // 
            // chkLetterheadImage
            // 
            this.chkLetterheadImage.AutoSize = true;
            this.chkLetterheadImage.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkLetterheadImage.Location = new System.Drawing.Point(277, 326);
            this.chkLetterheadImage.Name = "chkLetterheadImage";
            this.chkLetterheadImage.Size = new System.Drawing.Size(168, 19);
            this.chkLetterheadImage.TabIndex = 34;
            this.chkLetterheadImage.Text = "Default Letterhead Image";
            this.chkLetterheadImage.UseVisualStyleBackColor = true;
            this.chkLetterheadImage.Visible = false;
            this.chkLetterheadImage.CheckedChanged += new System.EventHandler(this.chkLetterheadImage_CheckedChanged);
            // 
            // chkSignatureImage
            // 
            this.chkSignatureImage.AutoSize = true;
            this.chkSignatureImage.CheckAlign = System.Drawing.ContentAlignment.BottomRight;
            this.chkSignatureImage.Location = new System.Drawing.Point(283, 372);
            this.chkSignatureImage.Name = "chkSignatureImage";
            this.chkSignatureImage.Size = new System.Drawing.Size(162, 19);
            this.chkSignatureImage.TabIndex = 35;
            this.chkSignatureImage.Tag = "";
            this.chkSignatureImage.Text = "Default Signature Image";
            this.chkSignatureImage.UseVisualStyleBackColor = true;
            this.chkSignatureImage.Visible = false;
            this.chkSignatureImage.CheckedChanged += new System.EventHandler(this.chkSignatureImage_CheckedChanged);
            // 
            // btnLetterheadImagePath
            // 
            this.btnLetterheadImagePath.Image = global::PrideRex.Properties.Resources.openfolderHS;
            this.btnLetterheadImagePath.Location = new System.Drawing.Point(512, 299);
            this.btnLetterheadImagePath.Name = "btnLetterheadImagePath";
            this.btnLetterheadImagePath.Size = new System.Drawing.Size(29, 24);
            this.btnLetterheadImagePath.TabIndex = 36;
            this.btnLetterheadImagePath.UseVisualStyleBackColor = true;
            this.btnLetterheadImagePath.Visible = false;
            this.btnLetterheadImagePath.Click += new System.EventHandler(this.btnLetterheadImagePath_Click);
            // 
            // btnSignaturePath
            // 
            this.btnSignaturePath.Image = global::PrideRex.Properties.Resources.openfolderHS;
            this.btnSignaturePath.Location = new System.Drawing.Point(512, 345);
            this.btnSignaturePath.Name = "btnSignaturePath";
            this.btnSignaturePath.Size = new System.Drawing.Size(29, 22);
            this.btnSignaturePath.TabIndex = 37;
            this.btnSignaturePath.UseVisualStyleBackColor = true;
            this.btnSignaturePath.Visible = false;
            this.btnSignaturePath.Click += new System.EventHandler(this.btnSignaturePath_Click);
            // 
            // rdoPriravikGenerated
            // 
            this.rdoPriravikGenerated.AutoSize = true;
            this.rdoPriravikGenerated.Location = new System.Drawing.Point(412, 114);
            this.rdoPriravikGenerated.Name = "rdoPriravikGenerated";
            this.rdoPriravikGenerated.Size = new System.Drawing.Size(123, 19);
            this.rdoPriravikGenerated.TabIndex = 43;
            this.rdoPriravikGenerated.TabStop = true;
            this.rdoPriravikGenerated.Text = "Priravik Generated";
            this.rdoPriravikGenerated.UseVisualStyleBackColor = true;
            this.rdoPriravikGenerated.Visible = false;
            this.rdoPriravikGenerated.CheckedChanged += new System.EventHandler(this.rdoPriravikGenerated_CheckedChanged);
            // 
            // rdoCustomerGenerated
            // 
            this.rdoCustomerGenerated.AutoSize = true;
            this.rdoCustomerGenerated.Checked = true;
            this.rdoCustomerGenerated.Location = new System.Drawing.Point(412, 95);
            this.rdoCustomerGenerated.Name = "rdoCustomerGenerated";
            this.rdoCustomerGenerated.Size = new System.Drawing.Size(142, 19);
            this.rdoCustomerGenerated.TabIndex = 42;
            this.rdoCustomerGenerated.TabStop = true;
            this.rdoCustomerGenerated.Text = "Customer Generated";
            this.rdoCustomerGenerated.UseVisualStyleBackColor = true;
            this.rdoCustomerGenerated.Visible = false;
            this.rdoCustomerGenerated.CheckedChanged += new System.EventHandler(this.rdoCustomerGenerated_CheckedChanged);
            // 
            // lblETD
            // 
            this.lblETD.AutoSize = true;
            this.lblETD.Location = new System.Drawing.Point(259, 104);
            this.lblETD.Name = "lblETD";
            this.lblETD.Size = new System.Drawing.Size(156, 15);
            this.lblETD.TabIndex = 41;
            this.lblETD.Text = "Electronic Trade Document";
            this.lblETD.Visible = false;
            // 
            // ddlBOLFormat
            // 
            this.ddlBOLFormat.FormattingEnabled = true;
            this.ddlBOLFormat.Items.AddRange(new object[] {
            "Uniform",
            "VICS"});
            this.ddlBOLFormat.Location = new System.Drawing.Point(411, 222);
            this.ddlBOLFormat.Name = "ddlBOLFormat";
            this.ddlBOLFormat.Size = new System.Drawing.Size(121, 21);
            this.ddlBOLFormat.TabIndex = 49;
            this.toolTip1.SetToolTip(this.ddlBOLFormat, "For all cross-border LTL shipments the format type should be Uniform. For LTL shi" +
        "pments within Mexico and within Canada the format type should be Uniform.");
            this.ddlBOLFormat.SelectedIndexChanged += new System.EventHandler(this.ddlBOLFormat_SelectedIndexChanged);
            this.ddlBOLFormat.SelectionChangeCommitted += new System.EventHandler(this.ddlBOLFormat_SelectionChangeCommitted);
            // 
            // grpReportPrintOptions
            // 
            this.grpReportPrintOptions.Controls.Add(this.chkRefConfirm);
            this.grpReportPrintOptions.Controls.Add(this.chkEODClose);
            this.grpReportPrintOptions.Location = new System.Drawing.Point(61, 399);
            this.grpReportPrintOptions.Name = "grpReportPrintOptions";
            this.grpReportPrintOptions.Size = new System.Drawing.Size(190, 59);
            this.grpReportPrintOptions.TabIndex = 51;
            this.grpReportPrintOptions.TabStop = false;
            this.grpReportPrintOptions.Text = "Report Print Options";
            // 
            // chkRefConfirm
            // 
            this.chkRefConfirm.AutoSize = true;
            this.chkRefConfirm.Enabled = false;
            this.chkRefConfirm.Location = new System.Drawing.Point(7, 38);
            this.chkRefConfirm.Name = "chkRefConfirm";
            this.chkRefConfirm.Size = new System.Drawing.Size(159, 19);
            this.chkRefConfirm.TabIndex = 1;
            this.chkRefConfirm.Text = "Reference Confirmation";
            this.chkRefConfirm.UseVisualStyleBackColor = true;
            this.chkRefConfirm.Click += new System.EventHandler(this.chkRefConfirm_Click);
            // 
            // chkEODClose
            // 
            this.chkEODClose.AutoSize = true;
            this.chkEODClose.Enabled = false;
            this.chkEODClose.Location = new System.Drawing.Point(7, 17);
            this.chkEODClose.Name = "chkEODClose";
            this.chkEODClose.Size = new System.Drawing.Size(122, 19);
            this.chkEODClose.TabIndex = 0;
            this.chkEODClose.Text = "End of Day Close";
            this.chkEODClose.UseVisualStyleBackColor = true;
            this.chkEODClose.Click += new System.EventHandler(this.chkEODClose_Click);
            // 
            // DGDSReportFormat
            // 
            this.DGDSReportFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DGDSReportFormat.FormattingEnabled = true;
            this.DGDSReportFormat.Items.AddRange(new object[] {
            "RTF",
            "DOC",
            "PDF"});
            this.DGDSReportFormat.Location = new System.Drawing.Point(411, 141);
            this.DGDSReportFormat.Name = "DGDSReportFormat";
            this.DGDSReportFormat.Size = new System.Drawing.Size(53, 21);
            this.DGDSReportFormat.TabIndex = 52;
            this.DGDSReportFormat.Visible = false;
            this.DGDSReportFormat.SelectedIndexChanged += new System.EventHandler(this.DGDSReportFormat_SelectedIndexChanged);
            this.DGDSReportFormat.SelectionChangeCommitted += new System.EventHandler(this.DGDSReportFormat_SelectionChangeCommitted);
            // 
            // ucReportSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.DGDSReportFormat);
            this.Controls.Add(this.grpReportPrintOptions);
            this.Controls.Add(this.lbBOLFormat);
            this.Controls.Add(this.ddlBOLFormat);
            this.Controls.Add(this.rdoPriravikGenerated);
            this.Controls.Add(this.rdoCustomerGenerated);
            this.Controls.Add(this.lblETD);
            this.Controls.Add(this.btnSignaturePath);
            this.Controls.Add(this.btnLetterheadImagePath);
            this.Controls.Add(this.chkSignatureImage);
            this.Controls.Add(this.chkLetterheadImage);
            this.Controls.Add(this.txtSignaturePath);
            this.Controls.Add(this.txtLetterheadImagePath);
            this.Controls.Add(this.lbSignaturePath);
            this.Controls.Add(this.lbLetterheadImagePath);
            this.Controls.Add(this.ddlCRNReportType);
            this.Controls.Add(this.lblCRNReportType);
            this.Controls.Add(this.ddlCopies);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.ddlFormFeed);
            this.Controls.Add(this.lbFormType);
            this.Controls.Add(this.ddlCICompanyLetterHead);
            this.Controls.Add(this.lbCompanyLetterHead);
            this.Controls.Add(this.lbCopies);
            this.Controls.Add(this.ddlPaperType);
            this.Controls.Add(this.lbPaperType);
            this.Controls.Add(this.btnDirectory);
            this.Controls.Add(this.btnPrintLaser);
            this.Controls.Add(this.txtDirectory);
            this.Controls.Add(this.txtPrinter);
            this.Controls.Add(this.lbDirectory);
            this.Controls.Add(this.lbPrinter);
            this.Controls.Add(this.ddlReportFormat);
            this.Controls.Add(this.lbReportFormat);
            this.Controls.Add(this.lbReportFormatPDF);
            this.Controls.Add(this.btnCopyToMeters);
            this.Controls.Add(this.btnCopyToReports);
            this.Controls.Add(this.tvList);
            this.Name = "ucReportSettings";
            this.Size = new System.Drawing.Size(545, 459);
            this.Load+=new System.EventHandler(this.ucReportSettings_Load);
            this.grpReportPrintOptions.ResumeLayout(false);
            this.grpReportPrintOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Controls
        private System.Windows.Forms.ToolTip tooltip;
        private System.Windows.Forms.Label lbBOLFormat;
        private System.Windows.Forms.TreeView tvList;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnCopyToReports;
        private System.Windows.Forms.Button btnCopyToMeters;
        private System.Windows.Forms.Label lbReportFormat;
        private System.Windows.Forms.ComboBox ddlReportFormat;
        private System.Windows.Forms.Label lbReportFormatPDF;
        private System.Windows.Forms.Label lbPrinter;
        private System.Windows.Forms.Label lbDirectory;
        private System.Windows.Forms.TextBox txtPrinter;
        private System.Windows.Forms.TextBox txtDirectory;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Button btnDirectory;
        private System.Windows.Forms.Button btnPrintLaser;
        private System.Windows.Forms.Label lbPaperType;
        private System.Windows.Forms.ComboBox ddlPaperType;
        private System.Windows.Forms.Label lbCopies;
        private System.Windows.Forms.Label lbCompanyLetterHead;
        private System.Windows.Forms.ComboBox ddlCICompanyLetterHead;
        private System.Windows.Forms.Label lbFormType;
        private System.Windows.Forms.ComboBox ddlFormFeed;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox ddlCopies;
        private System.Windows.Forms.ComboBox ddlCRNReportType;
        private System.Windows.Forms.Label lblCRNReportType;
        private System.Windows.Forms.Label lbLetterheadImagePath;
        private System.Windows.Forms.Label lbSignaturePath;
        private System.Windows.Forms.TextBox txtLetterheadImagePath;
        private System.Windows.Forms.TextBox txtSignaturePath;
        private System.Windows.Forms.CheckBox chkLetterheadImage;
        private System.Windows.Forms.CheckBox chkSignatureImage;
        private System.Windows.Forms.Button btnLetterheadImagePath;
        private System.Windows.Forms.Button btnSignaturePath;
        private System.Windows.Forms.RadioButton rdoPriravikGenerated;
        private System.Windows.Forms.RadioButton rdoCustomerGenerated;
        private System.Windows.Forms.Label lblETD;
        private System.Windows.Forms.ComboBox ddlBOLFormat;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox grpReportPrintOptions;
        private System.Windows.Forms.CheckBox chkRefConfirm;
        private System.Windows.Forms.CheckBox chkEODClose;
        private System.Windows.Forms.ComboBox DGDSReportFormat;
        #endregion
    }
}
