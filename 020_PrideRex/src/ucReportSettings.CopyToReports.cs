/*
 * Handles events on the report settings control that write its edits into shared objects. The copy
 * button shows a dialog in which the user ticks report nodes. It then writes the current directory
 * and printer, and possibly print options, to each ticked report by changing _report.Code and
 * calling updateReportsDetail once per report. The CRN dropdown handler moves IPDIDFFlag and
 * _rnl.CustomCRNReportFlag between letter values, based on sNodeSelected and dbIPDIDFFlag. The
 * remaining handlers store letterhead and signature image paths, and their Y/N indicators, on
 * _rnl. Every handler reads the fields _customer, _rnl or _report and the selected node of tvList.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using DorreVel;
using ZenviRia;
using GARLATO_Wizard;

namespace PrideRex
{
    public partial class ucReportSettings : System.Windows.Forms.UserControl
    {
        #region Event Handlers

        /// <summary>
        /// Writes one settings record per chosen report. Each test passes if the report's node is
        /// checked in the dialog's tvReports tree, or if tvList's selected node is that report's
        /// own node. Because of the second case, the report being edited is written again under its
        /// own code even when it isn't ticked. Most groups are gated by flags on _customer, so a
        /// ticked node in a disabled group writes nothing. The international, DG and shipment
        /// summary groups have no gate.
        /// </summary>
        private void btnCopyToReports_Click(object sender, System.EventArgs e)
        {
            // A new dialog is built on every click, so ticks from an earlier click are not carried
            // into this one.
            frmCopyReportSettings frm = new frmCopyReportSettings();

            // Set Publics
            frm.CustomerData = _customer;
            // The dialog is given the customer, the dataset and the report data before ShowDialog,
            // so it can build its tree from them.
            frm.RNLDataset = RNLDataset;
            frm.ReportData = ReportData;

            // Show Copy form
            frm.ShowDialog();
            // The dialog's result is not checked. Report flags are copied back, and the writes
            // below run for tvList's selected node, however the dialog was closed.
            _customer.ReportFlags = frm.CustomerData.ReportFlags;

            // With no report loaded, only the report flags above are taken and nothing else is
            // written.
            if (_report != null)
            {
                // The directory and printer come from the text boxes, not from _report, so edits
                // not yet saved elsewhere are included in the copy.
                string strReportDirectory = txtDirectory.Text;
                string strPrinter = txtPrinter.Text;

                 

                // Trimming stops leading or trailing spaces typed in the boxes from being stored
                // on every report the settings are copied to.
                strReportDirectory = strReportDirectory.Trim();
                strPrinter = strPrinter.Trim();

                // Both values are set on _report once, before the loop, so every
                // updateReportsDetail call below carries the same directory and printer.
                _report.Directory = strReportDirectory;
                _report.Printer = strPrinter;

                // Computed once and passed unchanged to every updateReportsDetail call below, so
                // all reports written by this click get the same print option choice.
                bool bCopyPrintOptions = CopyToAllReports_ReportPrintOptions();

                ReportDataComponent repDM = new ReportDataComponent();
                Reports report = new Reports();

                // report and _report are the same object, so every Code assignment below also
                // changes _report.Code. The original code is put back once all reports are written.
                report = _report;
                // Saved before any Code assignment. After this point the field holds whichever
                // code was written last.
                string strOriginalCode = _report.Code;

                // Copy to Domestic Reports

                if (strIntraCountryFlag.CompareTo("N") != 0)
                {
                    // The domestic block runs for any strIntraCountryFlag other than "N",
                    // including unexpected values. For example, "X" enters the block but takes the
                    // "002" branch below, because only "Y" selects the alternate codes.
                    if (frm.tvReports.Nodes[0].Nodes["sDomestic"].Nodes["sDCourier"].Checked || tvList.SelectedNode.Name == "nDCourier")
                    {
                        // Example: origin "CA" with flag "Y" gives "025". Origin "US" with any
                        // flag, or any origin with a flag other than "Y", gives "002". The
                        // Shipments and EOD branches below use the same test.
                        if (_customer.OrigCntryCd != "US" && strIntraCountryFlag == "Y")
                        {
                            report.Code = "025";
                        }
                        else
                        {
                            report.Code = "002";
                        }
                        // Each call writes the current state of the shared report object under the
                        // code just set, so Code must be assigned before every call.
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    // The domestic invoice code "003" is written only for origins US and CA. For
                    // other origins a tick on that node has no effect.
                    if (_customer.OrigCntryCd.Equals("US") || _customer.OrigCntryCd.Equals("CA"))
                    {
                        if (frm.tvReports.Nodes[0].Nodes["sDomestic"].Nodes["sDInvoice"].Checked || tvList.SelectedNode.Name == "nDInvoice")
                        {
                            report.Code = "003";
                            repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                        }
                    }

                    // Same intra-country test as the courier branch, choosing "024" or "001".
                    if (frm.tvReports.Nodes[0].Nodes["sDomestic"].Nodes["sDShipments"].Checked || tvList.SelectedNode.Name == "nDShipments")
                    {
                        if (_customer.OrigCntryCd != "US" && strIntraCountryFlag == "Y")
                        {
                            report.Code = "024";
                        }
                        else
                        {
                            report.Code = "001";
                        }
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    // Same intra-country test again, choosing "049" or "031".
                    if (frm.tvReports.Nodes[0].Nodes["sDomestic"].Nodes["sDEOD"].Checked || tvList.SelectedNode.Name == "nDEOD")
                    {
                        if (_customer.OrigCntryCd != "US" && strIntraCountryFlag == "Y")
                        {
                            report.Code = "049";
                        }
                        else
                        {
                            report.Code = "031";
                        }
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    // begin add 09/20/2007
                    if (_customer.OrigCntryCd.Equals("IN"))
                    {
                        // For origin IN, codes "006" and "050" are reached here through
                        // sInternational nodes. The same nodes are tested again in the
                        // international block below, so for IN each of these codes is written
                        // twice per click.
                        if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sICommercialInvoice"].Checked || tvList.SelectedNode.Name == "nICommercialInvoice")
                        {
                            report.Code = "006";
                            repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                        }

                        if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sIInternationalProformaInvoice"].Checked || tvList.SelectedNode.Name == "nIInternationalProformaInvoice")
                        {
                            report.Code = "050";
                            repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                        }
                    }
                    // end add 09/20/2007

                    // begin add 12/16/2009
                    if (_customer.OrigCntryCd.Equals("GB"))
                    {
                        // The GB-only nodes are matched against tvList through the constants
                        // DOM_DETAILED_MANIFEST_REPORT and DOM_ADR_SHIPPERS_DEC_REPORT, not
                        // through literal names.
                        if (frm.tvReports.Nodes[0].Nodes["sDomestic"].Nodes["sDomDetailedDeliveryManifest"].Checked || tvList.SelectedNode.Name == DOM_DETAILED_MANIFEST_REPORT)
                        {
                            report.Code = "076";
                            repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                        }

                        if (frm.tvReports.Nodes[0].Nodes["sDomestic"].Nodes["sDomADRShippersDec"].Checked || tvList.SelectedNode.Name == DOM_ADR_SHIPPERS_DEC_REPORT)
                        {
                            report.Code = "075";
                            repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                        }
                    }

                    // Every entry in the country list is visited. Code "077" is written only for
                    // an entry whose code equals the customer's origin and whose IntraCountryRoute
                    // is "Y".
                    ArrayList alCountries = IntraCountry.getCountries();
                    string sCountryCode = string.Empty;
                    string sIntraCountryRoute = string.Empty;

                    foreach (Country myCountry in alCountries)
                    {
                        sCountryCode = myCountry.CountryCode;
                        sIntraCountryRoute = myCountry.IntraCountryRoute;

                        // The loop does not stop at the first match. If the list held the origin
                        // twice with route "Y", code "077" would be written once per matching
                        // entry.
                        if (sCountryCode == _customer.OrigCntryCd)
                        {
                            if (sIntraCountryRoute == "Y")
                            {
                                if (frm.tvReports.Nodes[0].Nodes["sDomestic"].Nodes["sDReturns"].Checked || tvList.SelectedNode.Name == DOM_RETURNS_REPORT)
                                {
                                    report.Code = "077";
                                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                                }
                            }
                        }
                    }
                    // end add 12/16/2009
                }

               
                
                // Copy to International Reports
                if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sICourier"].Checked || tvList.SelectedNode.Name == "nICourier")
                {
                    // The international group has no customer gate. Origin "CA" picks the
                    // alternate codes "027", "030", "026" and "029" in this and the following
                    // branches. Every other origin gets "005", "008", "004" and "007".
                    if (_customer.OrigCntryCd == "CA")
                    {
                        report.Code = "027";
                    }
                    else
                    {
                        report.Code = "005";
                    }
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sIInvoice"].Checked || tvList.SelectedNode.Name == "nIInvoice")
                {
                    if (_customer.OrigCntryCd == "CA")
                    {
                        report.Code = "030";
                    }
                    else
                    {
                        report.Code = "008";
                    }
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sIShipments"].Checked || tvList.SelectedNode.Name == "nIShipments")
                {
                    if (_customer.OrigCntryCd == "CA")
                    {
                        report.Code = "026";
                    }
                    else
                    {
                        report.Code = "004";
                    }
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

           
                // Commercial invoice and the remaining international codes do not depend on the
                // origin country.
                if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sICommercialInvoice"].Checked || tvList.SelectedNode.Name == "nICommercialInvoice")
                {
                    report.Code = "006";
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sIVisa"].Checked || tvList.SelectedNode.Name == "nIVisa")
                {
                    if (_customer.OrigCntryCd == "CA")
                    {
                        report.Code = "029";
                    }
                    else
                    {
                        report.Code = "007";
                    }
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                // Same test as the domestic branches. For example, origin "MX" with
                // strIntraCountryFlag "Y" gives "048", and origin "US" gives "047" whatever the
                // flag.
                if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sIEOD"].Checked || tvList.SelectedNode.Name == "nIEOD")
                {
                    if (_customer.OrigCntryCd != "US" && strIntraCountryFlag == "Y")
                    {
                        report.Code = "048";
                    }
                    else
                    {
                        report.Code = "047";
                    }
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                // The batch upload failure report "065" is written only when ETDAllowed is exactly
                // "Y".
                if (_customer.ETDAllowed.Equals("Y"))
                {
                    if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sIInternationalBatchUploadFailure"].Checked || tvList.SelectedNode.Name == "nIInternationalBatchUploadFailure")
                    {
                        report.Code = "065";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                }

                if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sIInternationalProformaInvoice"].Checked || tvList.SelectedNode.Name == "nIInternationalProformaInvoice")
                {
                    report.Code = "050";
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sIInternationalCertificateOfOrigin"].Checked || tvList.SelectedNode.Name == "nIInternationalCertificateOfOrigin")
                {
                    report.Code = "051";
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sIInternationalShipmentDetailReport"].Checked || tvList.SelectedNode.Name == "nIInternationalShipmentDetailReport")
                {
                    report.Code = "052";
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                if (frm.tvReports.Nodes[0].Nodes["sInternational"].Nodes["sIInternationalReturns"].Checked || tvList.SelectedNode.Name == "nIInternationalReturns")
                {
                    report.Code = "070";
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                // Copy to IPD Reports
                if (_customer.IPDAndIED.CompareTo("N") != 0)
                {
                    // The IPD group runs for any IPDAndIED value other than "N", and writes codes
                    // "012", "010", "011", "013" and "080" for their nodes.
                    if (frm.tvReports.Nodes[0].Nodes["sDistribution_IPD_IED"].Nodes["sDConsolidatedCI"].Checked || tvList.SelectedNode.Name == "nDConsolidatedCI")
                    {
                        report.Code = "012";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sDistribution_IPD_IED"].Nodes["sDCRM"].Checked || tvList.SelectedNode.Name == "nDCRM")
                    {
                        report.Code = "010";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sDistribution_IPD_IED"].Nodes["sPackagingList"].Checked || tvList.SelectedNode.Name == "nPackagingList")
                    {
                        report.Code = "011";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sDistribution_IPD_IED"].Nodes["sVisaManifest"].Checked || tvList.SelectedNode.Name == "nVisaManifest")
                    {
                        report.Code = "013";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    // begin add 12/16/2009
                    if (frm.tvReports.Nodes[0].Nodes["sDistribution_IPD_IED"].Nodes["sCustomsDetail"].Checked || tvList.SelectedNode.Name == "nCustomsDetail")
                    {
                        report.Code = "080";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                    // end add 12/16/2009      

                }

                // Copy to IDF Reports
                if (_customer.IDF.CompareTo("N") != 0)
                {
                    // The IDF group is gated on IDF not being "N", and follows the same pattern
                    // with codes "016", "014", "015", "017" and "081".
                    if (frm.tvReports.Nodes[0].Nodes["sIDF"].Nodes["sIDFConsolidatedCI"].Checked || tvList.SelectedNode.Name == "nIDFConsolidatedCI")
                    {
                        report.Code = "016";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sIDF"].Nodes["sIDFCRNReport"].Checked || tvList.SelectedNode.Name == "nIDFCRNReport")
                    {
                        report.Code = "014";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sIDF"].Nodes["sIDFCustomsPackagingList"].Checked || tvList.SelectedNode.Name == "nIDFCustomsPackagingList")
                    {
                        report.Code = "015";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sIDF"].Nodes["sIDFVisaManifestReport"].Checked || tvList.SelectedNode.Name == "nIDFVisaManifestReport")
                    {
                        report.Code = "017";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    // begin add 12/16/2009
                    if (frm.tvReports.Nodes[0].Nodes["sIDF"].Nodes["sIDFCustomsDetail"].Checked || tvList.SelectedNode.Name == "nIDFCustomsDetail")
                    {
                        report.Code = "081";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                    // end add 12/16/2009      
                }

                // Copy To Ground
                if (_customer.GroundEnabled.CompareTo("N") != 0)
                {
                    // The ground group runs when GroundEnabled is anything but "N". Its nodes are
                    // listed one by one, and each has a fixed code with no country switch.
                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGManifest"].Checked || tvList.SelectedNode.Name == "nGManifest")
                    {
                        report.Code = "032";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGMWGTPackageDetail"].Checked || tvList.SelectedNode.Name == "nGMWGTPackageDetail")
                    {
                        report.Code = "033";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGMWGT_Shipment_Detail_Postal"].Checked || tvList.SelectedNode.Name == "nGMWGT_Shipment_Detail_Postal")
                    {
                        report.Code = "034";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGMWGT_Shipment_Detail_Zone"].Checked || tvList.SelectedNode.Name == "nGMWGT_Shipment_Detail_Zone")
                    {
                        report.Code = "035";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGMWGTDCVDetail"].Checked || tvList.SelectedNode.Name == "nGMWGTDCVDetail")
                    {
                        report.Code = "036";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGMWGT_COD_Detail"].Checked || tvList.SelectedNode.Name == "nGMWGT_COD_Detail")
                    {
                        report.Code = "037";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                    // begin add 12/16/2009
                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGMWGTDeliveryDetail"].Checked || tvList.SelectedNode.Name == "nGMWGTDeliveryDetail")
                    {
                        report.Code = "063";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                    // end add 12/16/2009        
                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGGroundHazaderousMaterialCertificationReport"].Checked || tvList.SelectedNode.Name == "nGGroundHazaderousMaterialCertificationReport")
                    {
                        report.Code = "039";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGGroundCommercialInvoice"].Checked || tvList.SelectedNode.Name == "nGGroundCommercialInvoice")
                    {
                        report.Code = "042";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGrdCndCommericalInvoice"].Checked || tvList.SelectedNode.Name == "nGrdCndCommericalInvoice")
                    {
                        report.Code = "057";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGGroundCODReport"].Checked || tvList.SelectedNode.Name == "nGGroundCODReport")
                    {
                        report.Code = "038";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGGroundShipmentDetailReport"].Checked || tvList.SelectedNode.Name == "nGGroundShipmentDetailReport")
                    {
                        report.Code = "054";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGGroundCertificateOfOrigin"].Checked || tvList.SelectedNode.Name == "nGGroundCertificateOfOrigin")
                    {
                        report.Code = "053";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGGroundNAFTACOO"].Checked || tvList.SelectedNode.Name == "nGGroundNAFTACOO")
                    {
                        report.Code = "058";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGroundDomEODReport"].Checked || tvList.SelectedNode.Name == "nGroundDomEODReport")
                    {
                        report.Code = "061";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGroundIntlEODReport"].Checked || tvList.SelectedNode.Name == "nGroundIntlEODReport")
                    {
                        report.Code = "062";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    // Inside the ground group, "064" is also gated on ETDAllowed being "Y", in the
                    // same way as "065" in the international group.
                    if (_customer.ETDAllowed.Equals("Y"))
                    {
                        if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGGroundBatchUploadFailure"].Checked || tvList.SelectedNode.Name == "nGGroundBatchUploadFailure")
                        {
                            report.Code = "064";
                            repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                        }
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGInternationalReturns"].Checked || tvList.SelectedNode.Name == "nGInternationalReturns")
                    {
                        report.Code = "071";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    // The ground returns node is matched against tvList through the
                    // GND_RETURNS_REPORT constant.
                    if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGReturns"].Checked || tvList.SelectedNode.Name == GND_RETURNS_REPORT)
                    {
                        report.Code = "078";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    // Begin add Wave 5 HAZARD1 change
                    frmICTLSettings ictlSettings = new frmICTLSettings();
                    // The frmICTLSettings form is never shown here. Its tree is used only to hold
                    // one checked state, read back in the test below.
                    ictlSettings.CustomerData = _customer;
                    // ICTLFlags1 is taken to hold ICTL rows for one or more meters. The view below
                    // keeps only the rows for this customer's meter.
                    DataTable dtbl = _customer.ICTLFlags1;
                    DataView dvIctl = null;
                    // The meter number is added to the filter text without quotes, so the filter
                    // compares the MeterNumber column with it as a number or as a column
                    // expression, not as quoted text.
                    String expression = ICTLStatusColumns.MeterNumber.ToString() + "=" + _customer.MeterNbr;
                    // The view keeps current rows only, so deleted or original versions of rows
                    // are not seen. Rows are sorted by MeterNumber, which doesn't affect the
                    // search for the entry below.
                    dvIctl = new DataView(dtbl, expression, ICTLStatusColumns.MeterNumber.ToString(), DataViewRowState.CurrentRows);

                    if (dvIctl != null)
                    {
                        // Looks for a row named "GSNE" whose status is 'Y'. Convert.ToChar on a
                        // string needs exactly one character, so a status of any other length
                        // throws instead of being skipped.
                        foreach (DataRowView dv in dvIctl)
                        {
                            if (Convert.ToString(dv["ICTLEntryName"]) == "GSNE")
                            {
                                if (Convert.ToChar(dv["ICTLStatus"]) == 'Y')
                                {
                                    // Once set, the check stays set. Later rows cannot clear it,
                                    // so one matching row is enough.
                                    ictlSettings.ictlTreeView.Nodes["Dangerous Goods"].Nodes["DG Data Upload Mode"].Nodes["HAZARD1.SHIPPING.FDXG"].Checked = true;
                                }
                            }
                        }
                    }

                    // Code "082" can be written only when the GSNE flag above was found, even if
                    // its node is ticked in the dialog. The tvList test here uses
                    // "nGDGDSGroundHazmatReport", a different name from the dialog node key
                    // "sGDGDSHazmatReport".
                    if (ictlSettings.ictlTreeView.Nodes["Dangerous Goods"].Nodes["DG Data Upload Mode"].Nodes["HAZARD1.SHIPPING.FDXG"].Checked)
                    {
                        if (frm.tvReports.Nodes[0].Nodes["sGround"].Nodes["sGDGDSHazmatReport"].Checked || tvList.SelectedNode.Name == "nGDGDSGroundHazmatReport")
                        {
                            report.Code = "082";
                            repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                        }
                    }
                    //End add Wave 5 HAZARD1 change

                }

                // Copy To DG
                if (frm.tvReports.Nodes[0].Nodes["sDG"].Nodes["sDGExpress1421C"].Checked || tvList.SelectedNode.Name == "nDGExpress1421C")
                {
                    // The DG group has no customer gate. Codes "040", "041" and "079" are written
                    // whenever their nodes are ticked or selected.
                    report.Code = "040";
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                if (frm.tvReports.Nodes[0].Nodes["sDG"].Nodes["sDGGroundOP900LL"].Checked || tvList.SelectedNode.Name == "nDGGroundOP900LL")
                {
                    report.Code = "041";
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                if (frm.tvReports.Nodes[0].Nodes["sDG"].Nodes["sDGGroundOP900LG"].Checked || tvList.SelectedNode.Name == "nDGGroundOP900LG")
                {
                    report.Code = "079";
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                // Copy To TradeNet DTC
                if (_customer.NATBFlag.CompareTo("N") != 0)
                {
                    // The tsTD nodes use a "tn" prefix for their tvList names, unlike the "n"
                    // prefix used elsewhere. A new node here must follow that pairing to match.
                    if (frm.tvReports.Nodes[0].Nodes["tsTD"].Nodes["tsTDPAPSManifest"].Checked || tvList.SelectedNode.Name == "tnTDPAPSManifest")
                    {
                        report.Code = "018";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["tsTD"].Nodes["tsTDDomesticExpressCourierReport"].Checked || tvList.SelectedNode.Name == "tnTDDomesticExpressCourierReport")
                    {
                        report.Code = "021";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["tsTD"].Nodes["tsTDConsolidatedCI"].Checked || tvList.SelectedNode.Name == "tnTDConsolidatedCI")
                    {
                        report.Code = "019";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["tsTD"].Nodes["tsTDCourtesyExpressInternationalInvoice"].Checked || tvList.SelectedNode.Name == "tnTDCourtesyExpressInternationalInvoice")
                    {
                        report.Code = "022";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["tsTD"].Nodes["tsTDCommercialInvoice"].Checked || tvList.SelectedNode.Name == "tnTDCommercialInvoice")
                    {
                        report.Code = "020";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["tsTD"].Nodes["tsTDGroundManifestReport"].Checked || tvList.SelectedNode.Name == "tnTDGroundManifestReport")
                    {
                        report.Code = "023";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                }                 

                // Copy To Smart Post

                // Begin Add SMART_POST Enhancements
                if (_customer.SmartPostEnabled.Equals("Y") || _customer.SmartPostReturnsEnabled.Equals("Y"))
                {
                    // This group is entered when either the SmartPostEnabled or the
                    // SmartPostReturnsEnabled flag is "Y". All three codes, "069", "067" and
                    // "068", are then available, whichever flag enabled the group.
                    if (frm.tvReports.Nodes[0].Nodes["sSmartPost"].Nodes["sSDetail"].Checked || tvList.SelectedNode.Name == "nSDetail")
                    {
                        report.Code = "069";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sSmartPost"].Nodes["sSManifest"].Checked || tvList.SelectedNode.Name == "nSManifest")
                    {
                        report.Code = "067";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                    // End Add SMART_POST Enhancements

                    if (frm.tvReports.Nodes[0].Nodes["sSmartPost"].Nodes["sSReturns"].Checked || tvList.SelectedNode.Name == "nSReturns")
                    {
                        report.Code = "068";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                }

                // Begin Added For FF
                if (_customer.OrigCntryCd == "US" || _customer.OrigCntryCd == "CA" || _customer.OrigCntryCd == "MX" || _customer.OrigCntryCd == "PR")
                {
                    // The freight codes "066" and "072" to "074" are written only for origins US,
                    // CA, MX and PR.
                    if (frm.tvReports.Nodes[0].Nodes["sFreight"].Nodes["sFBillOfLading"].Checked || tvList.SelectedNode.Name == "nFBillOfLading")
                    {
                        report.Code = "066";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sFreight"].Nodes["sFCommercialInvoice"].Checked || tvList.SelectedNode.Name == "nFCommercialInvoice")
                    {
                        report.Code = "072";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sFreight"].Nodes["sFCoo"].Checked || tvList.SelectedNode.Name == "nFCoo")
                    {
                        report.Code = "073";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }

                    if (frm.tvReports.Nodes[0].Nodes["sFreight"].Nodes["sFNaftaCoo"].Checked || tvList.SelectedNode.Name == "nFNaftaCoo")
                    {
                        report.Code = "074";
                        repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                    }
                }
                // End Added For FF

                // Copy To ShipmentSummary
                if (frm.tvReports.Nodes[0].Nodes["sShipmentSummary"].Nodes["sSSShipmentSummary"].Checked || tvList.SelectedNode.Name == "nSSShipmentSummary")
                {
                    // Shipment summary is written with no gate, as the last code of the click.
                    report.Code = "056";
                    repDM.updateReportsDetail(report, _dsReport, bCopyPrintOptions);
                }

                // Must stay after every write. Without it, _report would keep the last code
                // written, for example "056", and later saves of the edited report would go to the
                // wrong record.
                _report.Code = strOriginalCode;
            }
        }

        // begin add 09/08/2008
        private void ddlCRNReportType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The selected index is passed as the format argument. Index 0 is treated as the DGF
            // choice and any other index as the other format.
            dlCRNReportType_PopulateCustomer(ddlCRNReportType.SelectedIndex, _rnl);
        } 

        /// <summary>
        /// Updates IPDIDFFlag and _rnl.CustomCRNReportFlag together, always to the same letter.
        /// Nothing changes unless both objects are non-null and IPDAndIED or IDF is not "N". Only
        /// the nodes "nDCRM" and "nIDFCRNReport" are handled. Any other selected node, or a flag
        /// letter not listed in a case, leaves both values as they were. The _rnl parameter hides
        /// the field of the same name, so the caller's object is the one written.
        /// </summary>
        public void dlCRNReportType_PopulateCustomer(int ddlReportFormat_str, RNL _rnl)
        {
            if (_customer != null && _rnl != null)
            {
                if (!_customer.IPDAndIED.Equals("N") || !_customer.IDF.Equals("N"))
                {
                    switch (sNodeSelected)
                    {
                        case "nDCRM":

                            // A non-zero index adds this node's format. D becomes B and N becomes
                            // P. P and B are left unchanged, and break leaves the switch at once.
                            if (ddlReportFormat_str != 0) // CAL PLZ
                            {
                                if (IPDIDFFlag == "D")
                                {
                                    IPDIDFFlag = "B";
                                    _rnl.CustomCRNReportFlag = "B";
                                }
                                else if (IPDIDFFlag == "N")
                                {
                                    _rnl.CustomCRNReportFlag = "P";
                                    IPDIDFFlag = "P";
                                }
                                break;
                            }
                            else // DGF
                            {
                                // With index 0, D and N keep their value. The rest of the branch
                                // handles P and B.
                                if (IPDIDFFlag == "D")
                                {
                                    _rnl.CustomCRNReportFlag = "D";
                                    IPDIDFFlag = "D";
                                }
                                else if (IPDIDFFlag == "N")
                                {
                                    _rnl.CustomCRNReportFlag = "N";
                                    IPDIDFFlag = "N";
                                }
                                else if (IPDIDFFlag == "P" || IPDIDFFlag == "B")
                                {
                                    // Traced with index 0: P becomes N whatever dbIPDIDFFlag is,
                                    // because the inner test needs IPDIDFFlag "B". B with
                                    // dbIPDIDFFlag "B" becomes D. B with any other dbIPDIDFFlag
                                    // skips this block and falls through to the D assignment
                                    // below. So B always ends as D.
                                    if (IPDIDFFlag == "P" || dbIPDIDFFlag == "B")
                                    {
                                        if (ddlReportFormat_str == 0) // DGF
                                        {
                                            if (IPDIDFFlag == "B" && dbIPDIDFFlag == "B" && ddlReportFormat_str == 0)
                                            {
                                                _rnl.CustomCRNReportFlag = "D";
                                                IPDIDFFlag = "D";
                                            }
                                            else
                                            {
                                                _rnl.CustomCRNReportFlag = "N";
                                                IPDIDFFlag = "N";
                                            }
                                            // This break leaves the switch, so the fall-through D
                                            // assignment below runs only when the outer test
                                            // failed.
                                            break;
                                        }
                                    }
                                    // Reached only when IPDIDFFlag is "B" and dbIPDIDFFlag is not
                                    // "B".
                                    _rnl.CustomCRNReportFlag = "D";
                                    IPDIDFFlag = "D";
                                }
                            }
                            break;

                        case "nIDFCRNReport":
                            
                            // Mirror of the nDCRM case with P and D swapped. A non-zero index
                            // turns P into B and N into D, and leaves D and B unchanged.
                            if (ddlReportFormat_str != 0)
                            {
                                if (IPDIDFFlag == "P")
                                {
                                    _rnl.CustomCRNReportFlag = "B";
                                    IPDIDFFlag = "B";
                                }
                                else if (IPDIDFFlag == "N")
                                {
                                    _rnl.CustomCRNReportFlag = "D";
                                    IPDIDFFlag = "D";
                                }
                            }
                            else
                            {
                                // With index 0, P and N keep their value. D and B are handled
                                // below.
                                if (IPDIDFFlag == "P")
                                {
                                    _rnl.CustomCRNReportFlag = "P";
                                    IPDIDFFlag = "P";
                                }
                                else if (IPDIDFFlag == "N")
                                {
                                    _rnl.CustomCRNReportFlag = "N";
                                    IPDIDFFlag = "N";
                                }
                                else if (IPDIDFFlag == "D" || IPDIDFFlag == "B")
                                {
                                    // Traced with index 0: D becomes N whatever dbIPDIDFFlag is. B
                                    // with dbIPDIDFFlag "B" becomes P. B with any other
                                    // dbIPDIDFFlag falls through to the P assignment below. So B
                                    // always ends as P.
                                    if (IPDIDFFlag == "D" || dbIPDIDFFlag == "B")
                                    {
                                        if (ddlReportFormat_str == 0) // DGF
                                        {
                                            if (IPDIDFFlag == "B" && dbIPDIDFFlag == "B" && ddlReportFormat_str == 0)
                                            {
                                                _rnl.CustomCRNReportFlag = "P";
                                                IPDIDFFlag = "P";
                                            }
                                            else
                                            {
                                                _rnl.CustomCRNReportFlag = "N";
                                                IPDIDFFlag = "N";
                                            }
                                            break;
                                        }
                                    }
                                    _rnl.CustomCRNReportFlag = "P";
                                    IPDIDFFlag = "P";
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        // end add 09/08/2008

        private void btnLetterheadImagePath_Click(object sender, EventArgs e)
        {
            // A new dialog is stored in the OpenFileDlg field on every click, replacing any
            // earlier one. The filter lists PNG, TIFF, JPEG and JPG extensions only.
            OpenFileDlg = new OpenFileDialog();
            OpenFileDlg.Title = "Please Select Digital Letterhead Image";
            OpenFileDlg.InitialDirectory = "c:\\";
            OpenFileDlg.Filter = "Image Files (*.PNG;*.TIFF;*.JPEG;*.JPG)|*.PNG;*.TIFF;*.JPEG;*.JPG";
            
            // Only an OK result changes anything. Cancelling leaves both the text box and _rnl as
            // they were.
            if (OpenFileDlg.ShowDialog() == DialogResult.OK)
            {
                // The chosen path is put in the text box first and then pushed to _rnl, so both
                // hold the same value.
                txtLetterheadImagePath.Text = OpenFileDlg.FileName;
                txtLetterheadImagePath_PopulateCustomer(txtLetterheadImagePath.Text, tvList.SelectedNode.Name);
            }
        }

        private void btnSignaturePath_Click(object sender, EventArgs e)
        {
            // Same dialog setup as the letterhead button, but the chosen file goes to the
            // signature path.
            OpenFileDlg = new OpenFileDialog();
            OpenFileDlg.Title = "Please Select Digital Signature Image";
            OpenFileDlg.InitialDirectory = "c:\\";
            OpenFileDlg.Filter = "Image Files (*.PNG;*.TIFF;*.JPEG;*.JPG)|*.PNG;*.TIFF;*.JPEG;*.JPG";
            
            if (OpenFileDlg.ShowDialog() == DialogResult.OK)
            {
                txtSignaturePath.Text = OpenFileDlg.FileName;
                txtSignaturePath_PopulateCustomer(txtSignaturePath.Text, tvList.SelectedNode.Name);
            }
        }

        /// <summary>
        /// Trims the path, then stores it only when both objects exist and the customer's meter
        /// number equals _rnl's meter number. If they differ, _rnl keeps its old path and only the
        /// text box shows the new one. The leafStr argument is not used in the body.
        /// </summary>
        public void txtLetterheadImagePath_PopulateCustomer(string txtLetterheadImagePath_str, string leafStr)
        {
            txtLetterheadImagePath_str = txtLetterheadImagePath_str.Trim();
            if (_customer != null && _rnl != null && _customer.MeterNbr == _rnl.MeterNumber)
            {
                _rnl.DigitalLetterheadImagePath = txtLetterheadImagePath_str;
            }
        }

        /// <summary>
        /// Same rule as the letterhead method: the trimmed path is written to _rnl only when the
        /// customer and _rnl have matching meter numbers.
        /// </summary>
        public void txtSignaturePath_PopulateCustomer(string txtSignaturePath_str, string leafStr)
        {
            txtSignaturePath_str = txtSignaturePath_str.Trim();
            if (_customer != null && _rnl != null && _customer.MeterNbr == _rnl.MeterNumber)
            {
                _rnl.DigitalSignatureImagePath = txtSignaturePath_str;
            }
        }

        private void txtLetterheadImagePath_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the box, so a path typed by hand is stored in the same way as
            // one picked in the dialog.
            txtLetterheadImagePath_PopulateCustomer(txtLetterheadImagePath.Text, tvList.SelectedNode.Name);
            }

        private void txtSignaturePath_Leave(object sender, EventArgs e)
        {
            // Stores a hand-typed signature path when focus leaves the box, by the same route as
            // the letterhead path.
            txtSignaturePath_PopulateCustomer(txtSignaturePath.Text, tvList.SelectedNode.Name);
            }

        private void chkLetterheadImage_CheckedChanged(object sender, EventArgs e)
        {
            if (_rnl != null)
            {
                // The check box state is stored as the string "Y" or "N", not as a bool. With _rnl
                // null, the change is dropped.
                _rnl.DigitalLetterheadIndicator = chkLetterheadImage.Checked ? "Y" : "N";
            }
        }
        private void chkSignatureImage_CheckedChanged(object sender, EventArgs e)
        {
            if (_rnl != null)
            {
                // Stored as "Y" or "N", like the letterhead indicator, and only when _rnl exists.
                _rnl.DigitalSignatureIndicator = chkSignatureImage.Checked ? "Y" : "N";
            }
        }
        #endregion
    }
}
