namespace PrideRex
{
    partial class frmCopyReportSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode tnsDShipments = new System.Windows.Forms.TreeNode("Shipments");
            System.Windows.Forms.TreeNode tnsDCourier = new System.Windows.Forms.TreeNode("Courier");
            System.Windows.Forms.TreeNode tnsDInvoice = new System.Windows.Forms.TreeNode("Invoice");
            System.Windows.Forms.TreeNode tnsDEOD = new System.Windows.Forms.TreeNode("EOD");
            System.Windows.Forms.TreeNode tnsDomADRShippersDec = new System.Windows.Forms.TreeNode("ADR Shippers Dec");
            System.Windows.Forms.TreeNode tnsDomDetailedDeliveryManifest = new System.Windows.Forms.TreeNode("Detailed Delivery Manifest");
            System.Windows.Forms.TreeNode tnsDReturns = new System.Windows.Forms.TreeNode("Domestic Returns");
            System.Windows.Forms.TreeNode tnsDomestic = new System.Windows.Forms.TreeNode("Domestic", new System.Windows.Forms.TreeNode[] {
            tnsDShipments,
            tnsDCourier,
            tnsDInvoice,
            tnsDEOD,
            tnsDomADRShippersDec,
            tnsDomDetailedDeliveryManifest,
            tnsDReturns});
            System.Windows.Forms.TreeNode tnsIShipments = new System.Windows.Forms.TreeNode("Shipments");
            System.Windows.Forms.TreeNode tnsICourier = new System.Windows.Forms.TreeNode("Courier");
            System.Windows.Forms.TreeNode tnsICommercialInvoice = new System.Windows.Forms.TreeNode("Commercial Invoice");
            System.Windows.Forms.TreeNode tnsIVisa = new System.Windows.Forms.TreeNode("Visa");
            System.Windows.Forms.TreeNode tnsIInvoice = new System.Windows.Forms.TreeNode("Invoice");
            System.Windows.Forms.TreeNode tnsIEOD = new System.Windows.Forms.TreeNode("EOD");
            System.Windows.Forms.TreeNode tnsIInternationalProformaInvoice = new System.Windows.Forms.TreeNode("International Proforma Invoice");
            System.Windows.Forms.TreeNode tnsIInternationalCertificateOfOrigin = new System.Windows.Forms.TreeNode("International Certificate of Origin");
            System.Windows.Forms.TreeNode tnsIInternationalShipmentDetailReport = new System.Windows.Forms.TreeNode("International Shipment Detail Report");
            System.Windows.Forms.TreeNode tnsIInternationalBatchUploadFailure = new System.Windows.Forms.TreeNode("International Batch Upload Failure");
            System.Windows.Forms.TreeNode tnsIInternationalReturns = new System.Windows.Forms.TreeNode("International Returns");
            System.Windows.Forms.TreeNode tnsInternational = new System.Windows.Forms.TreeNode("International", new System.Windows.Forms.TreeNode[] {
            tnsIShipments,
            tnsICourier,
            tnsICommercialInvoice,
            tnsIVisa,
            tnsIInvoice,
            tnsIEOD,
            tnsIInternationalProformaInvoice,
            tnsIInternationalCertificateOfOrigin,
            tnsIInternationalShipmentDetailReport,
            tnsIInternationalBatchUploadFailure,
            tnsIInternationalReturns});
            System.Windows.Forms.TreeNode tnsDCRM = new System.Windows.Forms.TreeNode("CRN");
            System.Windows.Forms.TreeNode tnsPackagingList = new System.Windows.Forms.TreeNode("Packing List");
            System.Windows.Forms.TreeNode tnsDConsolidatedCI = new System.Windows.Forms.TreeNode("Consolidated CI");
            System.Windows.Forms.TreeNode tnsVisaManifest = new System.Windows.Forms.TreeNode("Visa Manifest");
            System.Windows.Forms.TreeNode tnsCustomsDetail = new System.Windows.Forms.TreeNode("Customs Detail Report");
            System.Windows.Forms.TreeNode tnsDistribution_IPD_IED = new System.Windows.Forms.TreeNode("Distribution[IPD/IED]", new System.Windows.Forms.TreeNode[] {
            tnsDCRM,
            tnsPackagingList,
            tnsDConsolidatedCI,
            tnsVisaManifest,
            tnsCustomsDetail});
            System.Windows.Forms.TreeNode tnsIDFCRNReport = new System.Windows.Forms.TreeNode("IDF CRN Report");
            System.Windows.Forms.TreeNode tnsIDFCustomsPackagingList = new System.Windows.Forms.TreeNode("IDF Customs Packing List");
            System.Windows.Forms.TreeNode tnsIDFConsolidatedCI = new System.Windows.Forms.TreeNode("IDF Consolidated CI");
            System.Windows.Forms.TreeNode tnsIDFVisaManifestReport = new System.Windows.Forms.TreeNode("IDF Visa Manifest Report");
            System.Windows.Forms.TreeNode tnsIDFCustomsDetail = new System.Windows.Forms.TreeNode("IDF Customs Detail Report");
            System.Windows.Forms.TreeNode tnsIDF = new System.Windows.Forms.TreeNode("IDF", new System.Windows.Forms.TreeNode[] {
            tnsIDFCRNReport,
            tnsIDFCustomsPackagingList,
            tnsIDFConsolidatedCI,
            tnsIDFVisaManifestReport,
            tnsIDFCustomsDetail});
            System.Windows.Forms.TreeNode tnsGManifest = new System.Windows.Forms.TreeNode("Manifest");
            System.Windows.Forms.TreeNode tnsGMWGTPackageDetail = new System.Windows.Forms.TreeNode("MWGT Package Detail");
            System.Windows.Forms.TreeNode tnsGMWGT_Shipment_Detail_Postal = new System.Windows.Forms.TreeNode("MWGT Shipment Detail/Postal");
            System.Windows.Forms.TreeNode tnsGMWGT_Shipment_Detail_Zone = new System.Windows.Forms.TreeNode("MWGT Shipment Detail/Zone");
            System.Windows.Forms.TreeNode tnsGMWGTDCVDetail = new System.Windows.Forms.TreeNode("MWGT DCV Detail");
            System.Windows.Forms.TreeNode tnsGMWGT_COD_Detail = new System.Windows.Forms.TreeNode("MWGT C.O.D. Detail");
            System.Windows.Forms.TreeNode tnsGGroundCODReport = new System.Windows.Forms.TreeNode("Ground COD Report");
            System.Windows.Forms.TreeNode tnsGGroundHazaderousMaterialCertificationReport = new System.Windows.Forms.TreeNode("Legacy Ground Hazardous Material Certification Report");
            System.Windows.Forms.TreeNode tnsGGroundCommercialInvoice = new System.Windows.Forms.TreeNode("Ground Commercial Invoice");
            System.Windows.Forms.TreeNode tnsGGroundCertificateOfOrigin = new System.Windows.Forms.TreeNode("Ground Certificate Of Origin");
            System.Windows.Forms.TreeNode tnsGGroundShipmentDetailReport = new System.Windows.Forms.TreeNode("Ground Shipment Detail Report");
            System.Windows.Forms.TreeNode tnsGrdCndCommericalInvoice = new System.Windows.Forms.TreeNode("Ground Consolidated Commerical Invoice");
            System.Windows.Forms.TreeNode tnsGGroundNAFTACOO = new System.Windows.Forms.TreeNode("Ground NAFTA COO");
            System.Windows.Forms.TreeNode tnsGroundDomEODReport = new System.Windows.Forms.TreeNode("Ground Domestic EOD Report");
            System.Windows.Forms.TreeNode tnsGroundIntlEODReport = new System.Windows.Forms.TreeNode("Ground International EOD Report");
            System.Windows.Forms.TreeNode tnsGMWGTDeliveryDetail = new System.Windows.Forms.TreeNode("MWGT Delivery Detail");
            System.Windows.Forms.TreeNode tnsGGroundBatchUploadFailure = new System.Windows.Forms.TreeNode("Ground Batch Upload Failure");
            System.Windows.Forms.TreeNode tnsGInternationalReturns = new System.Windows.Forms.TreeNode("International Returns");
            System.Windows.Forms.TreeNode tnsGReturns = new System.Windows.Forms.TreeNode("Domestic Returns");
            System.Windows.Forms.TreeNode tnsGDGDSHazmatReport = new System.Windows.Forms.TreeNode("Uploaded Data Ground Hazardous Materials Certification Report");
            System.Windows.Forms.TreeNode tnsGround = new System.Windows.Forms.TreeNode("Ground", new System.Windows.Forms.TreeNode[] {
            tnsGManifest,
            tnsGMWGTPackageDetail,
            tnsGMWGT_Shipment_Detail_Postal,
            tnsGMWGT_Shipment_Detail_Zone,
            tnsGMWGTDCVDetail,
            tnsGMWGT_COD_Detail,
            tnsGGroundCODReport,
            tnsGGroundHazaderousMaterialCertificationReport,
            tnsGGroundCommercialInvoice,
            tnsGGroundCertificateOfOrigin,
            tnsGGroundShipmentDetailReport,
            tnsGrdCndCommericalInvoice,
            tnsGGroundNAFTACOO,
            tnsGroundDomEODReport,
            tnsGroundIntlEODReport,
            tnsGMWGTDeliveryDetail,
            tnsGGroundBatchUploadFailure,
            tnsGInternationalReturns,
            tnsGReturns,
            tnsGDGDSHazmatReport});
            System.Windows.Forms.TreeNode tnsDGExpress1421C = new System.Windows.Forms.TreeNode("Express 1421C");
            System.Windows.Forms.TreeNode tnsDGGroundOP900LL = new System.Windows.Forms.TreeNode("Ground OP900LL");
            System.Windows.Forms.TreeNode tnsDGGroundOP900LG = new System.Windows.Forms.TreeNode("Ground OP900LG");
            System.Windows.Forms.TreeNode tnsDG = new System.Windows.Forms.TreeNode("DG", new System.Windows.Forms.TreeNode[] {
            tnsDGExpress1421C,
            tnsDGGroundOP900LL,
            tnsDGGroundOP900LG});
            System.Windows.Forms.TreeNode tntsTDPAPSManifest = new System.Windows.Forms.TreeNode("PAPS Manifest");
            System.Windows.Forms.TreeNode tntsTDConsolidatedCI = new System.Windows.Forms.TreeNode("TD Consolidated CI");
            System.Windows.Forms.TreeNode tntsTDCommercialInvoice = new System.Windows.Forms.TreeNode("TD Commercial Invoice");
            System.Windows.Forms.TreeNode tntsTDDomesticExpressCourierReport = new System.Windows.Forms.TreeNode("TD Domestic Express Courier Report");
            System.Windows.Forms.TreeNode tntsTDCourtesyExpressInternationalInvoice = new System.Windows.Forms.TreeNode("TD Courtesy Express International Invoice");
            System.Windows.Forms.TreeNode tntsTDGroundManifestReport = new System.Windows.Forms.TreeNode("TD Ground Manifest Report");
            System.Windows.Forms.TreeNode tntsTD = new System.Windows.Forms.TreeNode("TD", new System.Windows.Forms.TreeNode[] {
            tntsTDPAPSManifest,
            tntsTDConsolidatedCI,
            tntsTDCommercialInvoice,
            tntsTDDomesticExpressCourierReport,
            tntsTDCourtesyExpressInternationalInvoice,
            tntsTDGroundManifestReport});
            System.Windows.Forms.TreeNode tnsFBillOfLading = new System.Windows.Forms.TreeNode("Bill Of Lading");
            System.Windows.Forms.TreeNode tnsFCommercialInvoice = new System.Windows.Forms.TreeNode("Commercial Invoice");
            System.Windows.Forms.TreeNode tnsFCoo = new System.Windows.Forms.TreeNode("Certificate of Origin");
            System.Windows.Forms.TreeNode tnsFNaftaCoo = new System.Windows.Forms.TreeNode("NAFTA Certificate of Origin");
            System.Windows.Forms.TreeNode tnsFreight = new System.Windows.Forms.TreeNode("Freight", new System.Windows.Forms.TreeNode[] {
            tnsFBillOfLading,
            tnsFCommercialInvoice,
            tnsFCoo,
            tnsFNaftaCoo});
            System.Windows.Forms.TreeNode tnsSManifest = new System.Windows.Forms.TreeNode("Manifest");
            System.Windows.Forms.TreeNode tnsSReturns = new System.Windows.Forms.TreeNode("Returns");
            System.Windows.Forms.TreeNode tnsSDetail = new System.Windows.Forms.TreeNode("Detail");
            System.Windows.Forms.TreeNode tnsSmartPost = new System.Windows.Forms.TreeNode("SmartPost", new System.Windows.Forms.TreeNode[] {
            tnsSManifest,
            tnsSReturns,
            tnsSDetail});
            System.Windows.Forms.TreeNode tnsSSShipmentSummary = new System.Windows.Forms.TreeNode("Shipment Summary");
            System.Windows.Forms.TreeNode tnsShipmentSummary = new System.Windows.Forms.TreeNode("Shipment Summary", new System.Windows.Forms.TreeNode[] {
            tnsSSShipmentSummary});
            System.Windows.Forms.TreeNode tnReports = new System.Windows.Forms.TreeNode("Reports", new System.Windows.Forms.TreeNode[] {
            tnsDomestic,
            tnsInternational,
            tnsDistribution_IPD_IED,
            tnsIDF,
            tnsGround,
            tnsDG,
            tntsTD,
            tnsFreight,
            tnsSmartPost,
            tnsShipmentSummary});
            this.tvReports = new System.Windows.Forms.TreeView();
            this.lblCopyTo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvReports
            // 
            this.tvReports.CheckBoxes = true;
            this.tvReports.Location = new System.Drawing.Point(12, 32);
            this.tvReports.Name = "tvReports";
            tnsDShipments.Name = "sDShipments"; tnsDShipments.Tag = "001";
            tnsDCourier.Name = "sDCourier"; tnsDCourier.Tag = "002";
            tnsDInvoice.Name = "sDInvoice"; tnsDInvoice.Tag = "003";
            tnsDEOD.Name = "sDEOD"; tnsDEOD.Tag = "031";
            tnsDomADRShippersDec.Name = "sDomADRShippersDec"; tnsDomADRShippersDec.Tag = "075";
            tnsDomDetailedDeliveryManifest.Name = "sDomDetailedDeliveryManifest"; tnsDomDetailedDeliveryManifest.Tag = "076";
            tnsDReturns.Name = "sDReturns"; tnsDReturns.Tag = "077";
            tnsDomestic.Name = "sDomestic";
            tnsIShipments.Name = "sIShipments"; tnsIShipments.Tag = "004";
            tnsICourier.Name = "sICourier"; tnsICourier.Tag = "005";
            tnsICommercialInvoice.Name = "sICommercialInvoice"; tnsICommercialInvoice.Tag = "006";
            tnsIVisa.Name = "sIVisa"; tnsIVisa.Tag = "007";
            tnsIInvoice.Name = "sIInvoice"; tnsIInvoice.Tag = "008";
            tnsIEOD.Name = "sIEOD"; tnsIEOD.Tag = "047";
            tnsIInternationalProformaInvoice.Name = "sIInternationalProformaInvoice"; tnsIInternationalProformaInvoice.Tag = "050";
            tnsIInternationalCertificateOfOrigin.Name = "sIInternationalCertificateOfOrigin"; tnsIInternationalCertificateOfOrigin.Tag = "051";
            tnsIInternationalShipmentDetailReport.Name = "sIInternationalShipmentDetailReport"; tnsIInternationalShipmentDetailReport.Tag = "052";
            tnsIInternationalBatchUploadFailure.Name = "sIInternationalBatchUploadFailure"; tnsIInternationalBatchUploadFailure.Tag = "065";
            tnsIInternationalReturns.Name = "sIInternationalReturns"; tnsIInternationalReturns.Tag = "070";
            tnsInternational.Name = "sInternational";
            tnsDCRM.Name = "sDCRM"; tnsDCRM.Tag = "010";
            tnsPackagingList.Name = "sPackagingList"; tnsPackagingList.Tag = "011";
            tnsDConsolidatedCI.Name = "sDConsolidatedCI"; tnsDConsolidatedCI.Tag = "012";
            tnsVisaManifest.Name = "sVisaManifest"; tnsVisaManifest.Tag = "013";
            tnsCustomsDetail.Name = "sCustomsDetail"; tnsCustomsDetail.Tag = "080";
            tnsDistribution_IPD_IED.Name = "sDistribution_IPD_IED";
            tnsIDFCRNReport.Name = "sIDFCRNReport"; tnsIDFCRNReport.Tag = "014";
            tnsIDFCustomsPackagingList.Name = "sIDFCustomsPackagingList"; tnsIDFCustomsPackagingList.Tag = "015";
            tnsIDFConsolidatedCI.Name = "sIDFConsolidatedCI"; tnsIDFConsolidatedCI.Tag = "016";
            tnsIDFVisaManifestReport.Name = "sIDFVisaManifestReport"; tnsIDFVisaManifestReport.Tag = "017";
            tnsIDFCustomsDetail.Name = "sIDFCustomsDetail"; tnsIDFCustomsDetail.Tag = "081";
            tnsIDF.Name = "sIDF";
            tnsGManifest.Name = "sGManifest"; tnsGManifest.Tag = "032";
            tnsGMWGTPackageDetail.Name = "sGMWGTPackageDetail"; tnsGMWGTPackageDetail.Tag = "033";
            tnsGMWGT_Shipment_Detail_Postal.Name = "sGMWGT_Shipment_Detail_Postal"; tnsGMWGT_Shipment_Detail_Postal.Tag = "034";
            tnsGMWGT_Shipment_Detail_Zone.Name = "sGMWGT_Shipment_Detail_Zone"; tnsGMWGT_Shipment_Detail_Zone.Tag = "035";
            tnsGMWGTDCVDetail.Name = "sGMWGTDCVDetail"; tnsGMWGTDCVDetail.Tag = "036";
            tnsGMWGT_COD_Detail.Name = "sGMWGT_COD_Detail"; tnsGMWGT_COD_Detail.Tag = "037";
            tnsGGroundCODReport.Name = "sGGroundCODReport"; tnsGGroundCODReport.Tag = "038";
            tnsGGroundHazaderousMaterialCertificationReport.Name = "sGGroundHazaderousMaterialCertificationReport"; tnsGGroundHazaderousMaterialCertificationReport.Tag = "039";
            tnsGGroundCommercialInvoice.Name = "sGGroundCommercialInvoice"; tnsGGroundCommercialInvoice.Tag = "042";
            tnsGGroundCertificateOfOrigin.Name = "sGGroundCertificateOfOrigin"; tnsGGroundCertificateOfOrigin.Tag = "053";
            tnsGGroundShipmentDetailReport.Name = "sGGroundShipmentDetailReport"; tnsGGroundShipmentDetailReport.Tag = "054";
            tnsGrdCndCommericalInvoice.Name = "sGrdCndCommericalInvoice"; tnsGrdCndCommericalInvoice.Tag = "057";
            tnsGGroundNAFTACOO.Name = "sGGroundNAFTACOO"; tnsGGroundNAFTACOO.Tag = "058";
            tnsGroundDomEODReport.Name = "sGroundDomEODReport"; tnsGroundDomEODReport.Tag = "061";
            tnsGroundIntlEODReport.Name = "sGroundIntlEODReport"; tnsGroundIntlEODReport.Tag = "062";
            tnsGMWGTDeliveryDetail.Name = "sGMWGTDeliveryDetail"; tnsGMWGTDeliveryDetail.Tag = "063";
            tnsGGroundBatchUploadFailure.Name = "sGGroundBatchUploadFailure"; tnsGGroundBatchUploadFailure.Tag = "064";
            tnsGInternationalReturns.Name = "sGInternationalReturns"; tnsGInternationalReturns.Tag = "071";
            tnsGReturns.Name = "sGReturns"; tnsGReturns.Tag = "078";
            tnsGDGDSHazmatReport.Name = "sGDGDSHazmatReport"; tnsGDGDSHazmatReport.Tag = "082";
            tnsGround.Name = "sGround";
            tnsDGExpress1421C.Name = "sDGExpress1421C"; tnsDGExpress1421C.Tag = "040";
            tnsDGGroundOP900LL.Name = "sDGGroundOP900LL"; tnsDGGroundOP900LL.Tag = "041";
            tnsDGGroundOP900LG.Name = "sDGGroundOP900LG"; tnsDGGroundOP900LG.Tag = "079";
            tnsDG.Name = "sDG";
            tntsTDPAPSManifest.Name = "tsTDPAPSManifest"; tntsTDPAPSManifest.Tag = "018";
            tntsTDConsolidatedCI.Name = "tsTDConsolidatedCI"; tntsTDConsolidatedCI.Tag = "019";
            tntsTDCommercialInvoice.Name = "tsTDCommercialInvoice"; tntsTDCommercialInvoice.Tag = "020";
            tntsTDDomesticExpressCourierReport.Name = "tsTDDomesticExpressCourierReport"; tntsTDDomesticExpressCourierReport.Tag = "021";
            tntsTDCourtesyExpressInternationalInvoice.Name = "tsTDCourtesyExpressInternationalInvoice"; tntsTDCourtesyExpressInternationalInvoice.Tag = "022";
            tntsTDGroundManifestReport.Name = "tsTDGroundManifestReport"; tntsTDGroundManifestReport.Tag = "023";
            tntsTD.Name = "tsTD";
            tnsFBillOfLading.Name = "sFBillOfLading"; tnsFBillOfLading.Tag = "066";
            tnsFCommercialInvoice.Name = "sFCommercialInvoice"; tnsFCommercialInvoice.Tag = "072";
            tnsFCoo.Name = "sFCoo"; tnsFCoo.Tag = "073";
            tnsFNaftaCoo.Name = "sFNaftaCoo"; tnsFNaftaCoo.Tag = "074";
            tnsFreight.Name = "sFreight";
            tnsSManifest.Name = "sSManifest"; tnsSManifest.Tag = "067";
            tnsSReturns.Name = "sSReturns"; tnsSReturns.Tag = "068";
            tnsSDetail.Name = "sSDetail"; tnsSDetail.Tag = "069";
            tnsSmartPost.Name = "sSmartPost";
            tnsSSShipmentSummary.Name = "sSSShipmentSummary"; tnsSSShipmentSummary.Tag = "056";
            tnsShipmentSummary.Name = "sShipmentSummary";
            tnReports.Name = "sReports";
            this.tvReports.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            tnReports});
            this.tvReports.Size = new System.Drawing.Size(360, 380);
            this.tvReports.TabIndex = 1;
            this.tvReports.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvReports_AfterCheck);
            // 
            // lblCopyTo
            // 
            this.lblCopyTo.AutoSize = true;
            this.lblCopyTo.Location = new System.Drawing.Point(12, 10);
            this.lblCopyTo.Name = "lblCopyTo";
            this.lblCopyTo.Size = new System.Drawing.Size(250, 13);
            this.lblCopyTo.TabIndex = 0;
            this.lblCopyTo.Text = "Copy the current report settings to these reports:";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(216, 424);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(297, 424);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmCopyReportSettings
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 459);
            this.Controls.Add(this.lblCopyTo);
            this.Controls.Add(this.tvReports);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCopyReportSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Copy Report Settings";
            this.Load += new System.EventHandler(this.frmCopyReportSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TreeView tvReports;
        private System.Windows.Forms.Label lblCopyTo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
