using System;
using System.Windows.Forms;
using System.ServiceProcess;
using ZenviRia;
using PriraVik.SD.Entities;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;

namespace PrideRex
{
    public partial class ucReportSettings : System.Windows.Forms.UserControl
    {

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void rdoCustomerGenerated_CheckedChanged(object sender, EventArgs e)
        {
            if (_rnl != null)
            {
                switch (sNodeSelected)
                {
                    case "nICommercialInvoice":
                        if (rdoPriravikGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(0, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(0, "F");
                        }
                        break;

                    case "nIInternationalProformaInvoice":
                        if (rdoPriravikGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(2, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(2, "F");
                        }
                        break;

                    case "nIInternationalCertificateOfOrigin":
                        if (rdoPriravikGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(1, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(1, "F");
                        }
                        break;
                    case "nGGroundCommercialInvoice":
                        if (rdoPriravikGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(3, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(3, "F");
                        }
                        break;
                    case "nGGroundNAFTACOO":
                        if (rdoPriravikGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(5, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(5, "F");
                        }
                        break;
                    case "nGGroundCertificateOfOrigin":
                        if (rdoPriravikGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(4, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(4, "F");
                        }
                        break;
                }
            }

            ReportOptionsEnabled(!rdoCustomerGenerated.Checked);

        }

        private void rdoPriravikGenerated_CheckedChanged(object sender, EventArgs e)
        {
            if (_rnl != null)
            {

                switch (sNodeSelected)
                {
                    case "nICommercialInvoice":
                        if (rdoCustomerGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(0, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(0, "C");
                        }
                        break;

                    case "nIInternationalProformaInvoice":
                        if (rdoCustomerGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(2, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(2, "C");
                        }
                        break;

                    case "nIInternationalCertificateOfOrigin":
                        if (rdoCustomerGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(1, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(1, "C");
                        }
                        break;
                    case "nGGroundCommercialInvoice":
                        if (rdoCustomerGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(3, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(3, "C");
                        }
                        break;
                    case "nGGroundNAFTACOO":
                        if (rdoCustomerGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(5, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(5, "C");
                        }
                        break;
                    case "nGGroundCertificateOfOrigin":
                        if (rdoCustomerGenerated.Checked)
                        {
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Remove(4, 1);
                            _rnl.ETDDocumentGeneration = _rnl.ETDDocumentGeneration.Insert(4, "C");
                        }
                        break;
                }
            }
            ReportOptionsEnabled(rdoPriravikGenerated.Checked);
        }

        private void ReportOptionsEnabled(bool bVal)
        {

            lbReportFormat.Visible = bVal;
            ddlReportFormat.Visible = bVal;

            lbPaperType.Visible = bVal;
            ddlPaperType.Visible = bVal;

            lbCopies.Visible = bVal;
            ddlCopies.Visible = bVal;

            lbCompanyLetterHead.Visible = bVal;
            ddlCICompanyLetterHead.Visible = bVal;


            lbLetterheadImagePath.Visible = bVal;
            txtLetterheadImagePath.Visible = bVal;
            btnLetterheadImagePath.Visible = bVal;
            chkLetterheadImage.Visible = bVal;

            lbSignaturePath.Visible = bVal;
            txtSignaturePath.Visible = bVal;
            btnSignaturePath.Visible = bVal;
            chkSignatureImage.Visible = bVal;
        }

        private void g_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void lblCRNReportType_Click(object sender, EventArgs e)
        {

        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lbReportFormat_Click(object sender, EventArgs e)
        {

        }

        private void ddlReportFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void lbFormType_Click(object sender, EventArgs e)
        {

        }

        private void ddlFormFeed_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ddlBOLFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lbBOLFormat_Click(object sender, EventArgs e)
        {

        }

        private void chkBOL_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void ddlPaperType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        private void ddlCopies_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtLetterheadImagePath_TextChanged(object sender, EventArgs e)
        {

        }

        private void setPrintReportOptions(bool bEodCloseReports, bool bReferenceConfirmReports)
        {
            chkEODClose.Enabled = true;
            chkEODClose.Checked = bEodCloseReports;
            chkRefConfirm.Enabled = true;
            chkRefConfirm.Checked = bReferenceConfirmReports;
        }

        private bool CopyToAllReports_ReportPrintOptions()
        {
            char cPrintReportOptions = '0';
            bool bPrintOptionsValid = true;

            switch (sNodeSelected)
            {
                case "nDCourier":
                case "nDShipments":
                case "nICourier":
                case "nIInvoice":
                case "nIVisa":
                case "nIInternationalShipmentDetailReport":
                case "nGManifest":
                case "nGGroundHazaderousMaterialCertificationReport":
                case "nGDGDSGroundHazmatReport":
                case "nGGroundCODReport":
                case "nGroundDomEODReport":
                case "nGroundIntlEODReport":
                case "nSManifest":
                case "nSDetail":
                    if (chkEODClose.Checked && chkRefConfirm.Checked)
                    {
                        cPrintReportOptions = '3';
                    }
                    else if (chkEODClose.Checked)
                    {
                        cPrintReportOptions = '1';
                    }
                    else if (chkRefConfirm.Checked)
                    {
                        cPrintReportOptions = '2';
                    }

                    break;

                default:
                    bPrintOptionsValid = false;
                    break;
            }

            if (bPrintOptionsValid)
                _report.PrintCloseReportInd = cPrintReportOptions.ToString();
            return bPrintOptionsValid;

        }
        private void SetReportPrintOption(char value)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(_report.PrintCloseReportInd);
            switch (sNodeSelected)
            {
                case "nDCourier":
                    sb[0] = value;
                    break;

                case "nDShipments":
                    sb[1] = value;
                    break;

                case "nICourier":
                    sb[2] = value;
                    break;

                case "nIInvoice":
                    sb[3] = value;
                    break;

                case "nIVisa":
                    sb[5] = value;
                    break;

                case "nIInternationalShipmentDetailReport":
                    sb[4] = value;
                    break;

                case "nGManifest":
                    sb[7] = value;
                    break;

                case "nGGroundHazaderousMaterialCertificationReport":
                    sb[8] = value;
                    break;

                case "nGGroundCODReport":
                    sb[9] = value;
                    break;

                case "nGroundDomEODReport":
                    sb[10] = value;
                    break;

                case "nGroundIntlEODReport":
                    sb[11] = value;
                    break;

                case "nGDGDSGroundHazmatReport":
                    sb[14] = value;
                    break;

                case "nSManifest":
                    sb[13] = value;
                    break;

                case "nSDetail":
                    sb[12] = value;
                    break;
            }

            _report.PrintCloseReportInd = sb.ToString();
        }

        private void chkEODClose_Click(object sender, EventArgs e)
        {
            char cPrintReportOptions = '0';
            if (chkEODClose.Checked)
            {
                if (chkRefConfirm.Checked)
                {
                    cPrintReportOptions = '3';
                }
                else
                {
                    cPrintReportOptions = '1';
                }
            }
            else
            {
                if (chkRefConfirm.Checked)
                {
                    cPrintReportOptions = '2';
                }
            }
            _report.PrintCloseReportInd = cPrintReportOptions.ToString();
        }

        private void chkRefConfirm_Click(object sender, EventArgs e)
        {
            char cPrintReportOptions = '0';
            if (chkRefConfirm.Checked)
            {
                if (chkEODClose.Checked)
                {
                    cPrintReportOptions = '3';
                }
                else
                {
                    cPrintReportOptions = '2';
                }
            }
            else
            {
                if (chkEODClose.Checked)
                {
                    cPrintReportOptions = '1';
                }
            }
            _report.PrintCloseReportInd = cPrintReportOptions.ToString();

        }

        private void DGDSReportFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}
