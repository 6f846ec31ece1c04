/*
 * Builds the report-selection tree for each shipping service and keeps the list of service nodes
 * under the first root of tvList in step with that tree. Most builders fill a fixed-size array of
 * child TreeNodes, setting display Text and a Name key, then wrap the array in a parent node that
 * carries an image index. GroundNode also reads the customer's ICTL flag rows and ETDAllowed,
 * which decide both how many child slots it allocates and which optional reports fill them.
 * AddNode and DeleteNode never edit the child collection in place: they copy it into a new array,
 * clear it and add the array back, matching nodes by Text. The copy-to-meters handler asks for
 * confirmation, then saves the RNL and report settings and copies report details across the
 * customer dataset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using System.Resources;
using PrideRex.Properties;
using DorreVel;
using ZenviRia;

namespace PrideRex
{
    public partial class ucReportSettings : UserControl
    {
        #region NewReport Nodes

        #region Groundnode
        /// <summary>
        /// Returns the Ground service node, whose child list varies with two switches: the
        /// customer's ETDAllowed flag and whether the HAZARD1.SHIPPING.FDXG node of the ICTL
        /// settings tree ends up checked. Both switches change the array size and the later slot
        /// positions, so adding or removing a Ground report means adjusting all three size
        /// constants and the conditional blocks together.
        /// </summary>
        TreeNode GroundNode()
        {
            int reportNodesLength;

            // The settings form is only used here for its ictlTreeView, which must contain the
            // nested Dangerous Goods, DG Data Upload Mode and HAZARD1.SHIPPING.FDXG nodes. A
            // string key that matches no node returns null, and reading Checked on that null
            // throws.
            frmICTLSettings ictl = new frmICTLSettings();
            ictl.CustomerData = this._customer;
            DataTable dicitlfield = _customer.ICTLFlags1;
            DataView dv = null;
            // Builds the filter expression with the meter number unquoted, for example
            // "MeterNumber=1234". The row filter therefore compares it as a number.
            string expression = ((DorreVel.ICTLStatusColumns)DorreVel.ICTLStatusColumns.MeterNumber).ToString() + "=" + _customer.MeterNbr;

            // Keeps only the current rows for this meter, sorted by meter number, so the loop
            // below sees that meter's ICTL entries.
            dv = new DataView(dicitlfield, expression, ((DorreVel.ICTLStatusColumns)DorreVel.ICTLStatusColumns.MeterNumber).ToString(), DataViewRowState.CurrentRows);

            if (dv != null)
            {
                foreach (DataRowView drv in dv)
                {
                    // Only the GSNE entry counts: when its status is 'Y', the DG upload node is
                    // checked. Convert.ToChar needs a single-character value here.
                    if (Convert.ToString(drv["ICTLEntryName"]) == "GSNE")
                    {
                        if (Convert.ToChar(drv["ICTLStatus"]) == 'Y')
                        {
                            ictl.ictlTreeView.Nodes["Dangerous Goods"]
                                           .Nodes["DG Data Upload Mode"]
                                           .Nodes["HAZARD1.SHIPPING.FDXG"].Checked = true;
                        }
                    }
                }
            }

            // Sets the slot count. There are 18 fixed Ground reports, plus one slot for the batch
            // upload failure report when ETD is allowed, plus one for the DGDS hazmat report when
            // the DG node is checked. Example: ETDAllowed "Y" with the node unchecked gives 19.
            if (_customer.ETDAllowed.Equals("Y") &&
                        ictl.ictlTreeView.Nodes["Dangerous Goods"]
                                          .Nodes["DG Data Upload Mode"]
                                          .Nodes["HAZARD1.SHIPPING.FDXG"].Checked)
            {
                reportNodesLength = 20;
            }
            else if (_customer.ETDAllowed.Equals("Y") ||
                        ictl.ictlTreeView.Nodes["Dangerous Goods"]
                                        .Nodes["DG Data Upload Mode"]
                                        .Nodes["HAZARD1.SHIPPING.FDXG"].Checked)
            {
                reportNodesLength = 19;
            }
            else
            {
                reportNodesLength = 18;
            }


            // Every slot has to be filled before the array goes to the parent constructor. An
            // extra conditional report without a matching size change would run past the end of
            // the array.
            TreeNode[] ReportNodes = new TreeNode[reportNodesLength];

            // i is the next free slot, so each conditional entry pushes the later reports one slot
            // down.
            int i = 0;
            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = "Manifest";
            ReportNodes[i].Name = "nGManifest";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_MWGT_DEL_DTL;
            ReportNodes[i].Name = "nGMWGTDeliveryDetail";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_MWGT_PKG_DTL;
            ReportNodes[i].Name = "nGMWGTPackageDetail";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_MWGT_SHPMT_DTL_PSTL;
            ReportNodes[i].Name = "nGMWGT_Shipment_Detail_Postal";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_MWGT_SHPMT_DTL_ZONE;
            ReportNodes[i].Name = "nGMWGT_Shipment_Detail_Zone";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_MWGT_COD_DTL;
            ReportNodes[i].Name = "nGMWGT_COD_Detail";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_MWGT_DCV_DTL;
            ReportNodes[i].Name = "nGMWGTDCVDetail";
            i++;

            ReportNodes[i] = new TreeNode();
            // Only the display text depends on DG mode. The Name stays the same, so any lookup by
            // Name finds this report either way.
            if (ictl.ictlTreeView.Nodes["Dangerous Goods"]
                                .Nodes["DG Data Upload Mode"]
                                .Nodes["HAZARD1.SHIPPING.FDXG"].Checked)
            {
                ReportNodes[i].Text = GND_HAZMAT_CERT_REP;
            }
            else
            {
                ReportNodes[i].Text = "Ground Hazardous Materials Certification Report";
            }

            ReportNodes[i].Name = "nGGroundHazaderousMaterialCertificationReport";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_CI;
            ReportNodes[i].Name = "nGGroundCommercialInvoice";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_COD;
            ReportNodes[i].Name = "nGGroundCODReport";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_SHIPMENT_DETAIL;
            ReportNodes[i].Name = "nGGroundShipmentDetailReport";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_CERT_OF_ORIGIN;
            ReportNodes[i].Name = "nGGroundCertificateOfOrigin";
            i++;
            ///MVSPR19168297
            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = "Ground Consolidated Commerical Invoice";
            ReportNodes[i].Name = "nGrdCndCommericalInvoice";
            i++;
            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_NAFTA_COO;
            ReportNodes[i].Name = "nGGroundNAFTACOO";
            i++;
            // With ETD allowed, this report takes slot 14 and the EOD and returns reports move to
            // 15 through 18 instead of 14 through 17.
            if (_customer.ETDAllowed.Equals("Y"))
            {
                ReportNodes[i] = new TreeNode();
                ReportNodes[i].Text = GND_BATCH_UPLOAD_FAILURE;
                ReportNodes[i].Name = "nGGroundBatchUploadFailure";
                i++;
            }

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_DOM_EOD_REPORT;
            ReportNodes[i].Name = "nGroundDomEODReport";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = GND_INTL_EOD_REPORT;
            ReportNodes[i].Name = "nGroundIntlEODReport";
            i++;

            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = "International Returns";
            ReportNodes[i].Name = "nGInternationalReturns";
            i++;

            // Here the Name comes from GND_RETURNS_REPORT rather than a literal. i is not advanced
            // after this node unless the DG branch below adds one more report.
            ReportNodes[i] = new TreeNode();
            ReportNodes[i].Text = "Domestic Returns";
            ReportNodes[i].Name = GND_RETURNS_REPORT;
            // Worked case: ETD not allowed and the node checked gives a length of 19. Domestic
            // Returns sits at 17, i moves to 18, and the DGDS hazmat report fills that last slot.
            if (ictl.ictlTreeView.Nodes["Dangerous Goods"]
                                .Nodes["DG Data Upload Mode"]
                                .Nodes["HAZARD1.SHIPPING.FDXG"].Checked)
            {
                i++;
                ReportNodes[i] = new TreeNode();
                ReportNodes[i].Text = DGDS_GND_HAZMAT_CERT_REP;
                ReportNodes[i].Name = "nGDGDSGroundHazmatReport";
            }

            // The parent's text is GROUNDNODE, and the same image index is used for both the
            // normal and the selected state.
            TreeNode RTNODE = new TreeNode(GROUNDNODE, ReportNodes);
            RTNODE.ImageIndex = 4;
            RTNODE.SelectedImageIndex = 4;
            return RTNODE;


        }
        #endregion

        /// <summary>
        /// Returns the DG node with its two fixed declaration reports. Only ImageIndex is set, so
        /// the selected image falls back to the TreeView's own setting.
        /// </summary>
        TreeNode DGNode()
        {
            TreeNode[] ReportNodes = new TreeNode[2];
            ReportNodes[0] = new TreeNode();
            ReportNodes[0].Text = DG_EXPRESS_SHIP_DECL_1421C;
            ReportNodes[0].Name = "nDGExpress1421C";

            ReportNodes[1] = new TreeNode();
            ReportNodes[1].Text = DG_GND_OP900LL;
            ReportNodes[1].Name = "nDGGroundOP900LL";

            TreeNode RTNODE = new TreeNode("DG", ReportNodes);
            RTNODE.ImageIndex = 2;
            return RTNODE;
        }

        /// <summary>
        /// Returns the Freight node with its four fixed documents in a fixed order, using image 10
        /// for both states.
        /// </summary>
        TreeNode FreightNode()
        {
            TreeNode[] ReportNodes = new TreeNode[4];

            ReportNodes[0] = new TreeNode();
            ReportNodes[0].Text = "Bill Of Lading";
            ReportNodes[0].Name = "nFBillOfLading";

            ReportNodes[1] = new TreeNode();
            ReportNodes[1].Text = "Freight Commercial Invoice";
            ReportNodes[1].Name = "nFCommercialInvoice";

            ReportNodes[2] = new TreeNode();
            ReportNodes[2].Text = "Freight Certificate of Origin";
            ReportNodes[2].Name = "nFCoo";

            ReportNodes[3] = new TreeNode();
            ReportNodes[3].Text = "Freight NAFTA Certificate of Origin";
            ReportNodes[3].Name = "nFNaftaCoo";

            TreeNode RTNODE = new TreeNode("Freight", ReportNodes);
            RTNODE.ImageIndex = 10;
            RTNODE.SelectedImageIndex = 10;

            return RTNODE;
        }

        /// <summary>
        /// Returns a parent whose single child has the same text. No image index is set, so the
        /// TreeView's defaults apply.
        /// </summary>
        TreeNode ShipmentSummaryNode()
        {
            TreeNode[] ReportNodes = new TreeNode[1];

            ReportNodes[0] = new TreeNode();
            ReportNodes[0].Text = "Shipment Summary";
            ReportNodes[0].Name = "nSSShipmentSummary";

            TreeNode RTNODE = new TreeNode("Shipment Summary", ReportNodes);
            return RTNODE;
        }

        /// <summary>
        /// Returns the DISTRIBUTION_IPD_IDFNODE parent with five fixed reports. The Name keys are
        /// independent of the display text; for example, the "CRN" entry is keyed nDCRM.
        /// </summary>
        TreeNode InternationalIPDIEDNode()
        {
            TreeNode[] ReportNodes = new TreeNode[5];

            //added main report node    CON CI
            ReportNodes[0] = new TreeNode();
            ReportNodes[0].Text = "Consolidated CI";
            ReportNodes[0].Name = "nDConsolidatedCI";

            ReportNodes[1] = new TreeNode();
            //Added for PAKDDCAX-95 - Start
                ReportNodes[1].Text = "CRN"; 
            ReportNodes[1].Name = "nDCRM";

            //Added for PAKDDCAX-95 - End
            ReportNodes[2] = new TreeNode();
            ReportNodes[2].Text = "Packing List";
            ReportNodes[2].Name = "nPackagingList";

            ReportNodes[3] = new TreeNode();
            ReportNodes[3].Text = "Visa Manifest";
            ReportNodes[3].Name = "nVisaManifest";

            ReportNodes[4] = new TreeNode();
            ReportNodes[4].Text = "Customs Detail Report";
            ReportNodes[4].Name = "nCustomsDetail";

            TreeNode RTNODE = new TreeNode(DISTRIBUTION_IPD_IDFNODE, ReportNodes);
            RTNODE.ImageIndex = 6;
            RTNODE.SelectedImageIndex = 6;
            return RTNODE;
        }

        /// <summary>
        /// Same five-report layout as the IPD node, but with IDF text constants and nIDF-prefixed
        /// Name keys, so the two parents' children have different keys.
        /// </summary>
        TreeNode IDFNode()
        {
            TreeNode[] ReportNodes = new TreeNode[5];

            //added main report node    CON CI
            ReportNodes[0] = new TreeNode();
            ReportNodes[0].Text = IDF_CON_CI;
            ReportNodes[0].Name = "nIDFConsolidatedCI";




            ReportNodes[1] = new TreeNode();
            ReportNodes[1].Text = IDF_CRN_REP;
            ReportNodes[1].Name = "nIDFCRNReport";

            ReportNodes[2] = new TreeNode();
            ReportNodes[2].Text = IDF_CUSTOMS_PKG_LIST;
            ReportNodes[2].Name = "nIDFCustomsPackagingList";

            ReportNodes[3] = new TreeNode();
            ReportNodes[3].Text = IDF_VISA_MANIFEST_REP;
            ReportNodes[3].Name = "nIDFVisaManifestReport";

            ReportNodes[4] = new TreeNode();
            ReportNodes[4].Text = "IDF Customs Detail Report";
            ReportNodes[4].Name = "nIDFCustomsDetail";


            TreeNode RTNODE = new TreeNode(IDFNODE, ReportNodes);
            RTNODE.ImageIndex = 5;
            RTNODE.SelectedImageIndex = 5;
            return RTNODE;
        }

        /// <summary>
        /// Returns the TDNODE parent with six fixed reports, keyed with a tn prefix rather than n,
        /// and image 9.
        /// </summary>
        TreeNode TDNode()
        {
            TreeNode[] ReportNodes = new TreeNode[6];


            ReportNodes[0] = new TreeNode();
            ReportNodes[0].Text = TD_PAPS_MANIFEST;
            ReportNodes[0].Name = "tnTDPAPSManifest";

            ReportNodes[1] = new TreeNode();
            ReportNodes[1].Text = TD_DOM_EXP_COURIER_REP;
            ReportNodes[1].Name = "tnTDDomesticExpressCourierReport";

            ReportNodes[2] = new TreeNode();
            ReportNodes[2].Text = TD_CON_CI;
            ReportNodes[2].Name = "tnTDConsolidatedCI";

            ReportNodes[3] = new TreeNode();
            ReportNodes[3].Text = TD_COURTESY_EXP_INTL_INVOICE;
            ReportNodes[3].Name = "tnTDCourtesyExpressInternationalInvoice";

            ReportNodes[4] = new TreeNode();
            ReportNodes[4].Text = TD_CI;
            ReportNodes[4].Name = "tnTDCommercialInvoice";

            ReportNodes[5] = new TreeNode();
            ReportNodes[5].Text = TD_GND_MANIFEST_REP;
            ReportNodes[5].Name = "tnTDGroundManifestReport";


            TreeNode RTNODE = new TreeNode(TDNODE, ReportNodes);
            RTNODE.ImageIndex = 9;
            RTNODE.SelectedImageIndex = 9;
            return RTNODE;
        }

        /// <summary>
        /// Returns the SmartPost node with three fixed children and image 17 for both states.
        /// </summary>
        TreeNode SmartPostNode()
        {
            TreeNode[] ReportNodes = new TreeNode[3];

            ReportNodes[0] = new TreeNode();
            ReportNodes[0].Text = "Detail";
            ReportNodes[0].Name = "nSDetail";

            ReportNodes[1] = new TreeNode();
            ReportNodes[1].Text = "Manifest";
            ReportNodes[1].Name = "nSManifest";

            ReportNodes[2] = new TreeNode();
            ReportNodes[2].Text = "Returns";
            ReportNodes[2].Name = "nSReturns";


            TreeNode RTNODE = new TreeNode("SmartPost", ReportNodes);
            RTNODE.ImageIndex = 17;
            RTNODE.SelectedImageIndex = 17;
            return RTNODE;
        }

        #endregion

        #region AddorDeleteNode
        /// <summary>
        /// Places tnAdd among the children of the first root at a 1-based position, or updates
        /// things in place when a child with the same Text already exists. Example: children
        /// [A,B,C] with iPosition 2 become [A,tnAdd,B,C]. An iPosition below 1 or above the child
        /// count appends tnAdd at the end.
        /// </summary>
        void AddNode(TreeNode tnAdd, int iPosition)
        {
            TreeNodeCollection tnCurrent = tvList.Nodes[0].Nodes;

            bool blNodeExists = false;
            bool blAdded = false; ;

            foreach (TreeNode tn in tnCurrent)
            {
                if (tn.Text == tnAdd.Text)
                {
                    blNodeExists = true;
                    break;
                }
            }

            // The new array grows by one only for a genuinely new node. For an existing one the
            // count stays the same.
            TreeNode[] newNodes = new TreeNode[tnCurrent.Count];
            if (!blNodeExists)
            {
                newNodes = new TreeNode[tnCurrent.Count + 1];

            }

            int j = 0, i = 0;

            // When the node already exists, every child is copied back in order. Only the domestic
            // node can change: its images are refreshed from tnAdd, and when the origin country is
            // MX it is swapped for tnAdd itself.
            if (blNodeExists)
            {
                foreach (TreeNode tn in tnCurrent)
                {
                    newNodes[i] = new TreeNode();
                    if(tn.Text.Equals(DOMESTICNODE))
                    {
                        if(tnAdd.Text.Equals(DOMESTICNODE))
                        {
                            tn.ImageIndex = tnAdd.ImageIndex;
                            tn.SelectedImageIndex = tnAdd.SelectedImageIndex;
                        }
                    }
                    //Code added for PAKDDCAX-74 - Start
                    //When "Export" country code is "MX", "Mexico DDP" should come under "Domestic" TreeNode.
                    if (tn.Text.Equals(DOMESTICNODE) && tnAdd.Text.Equals(DOMESTICNODE) && _customer.OrigCntryCd.Equals("MX"))
                    {
                        newNodes[i] = tnAdd;
                    }
                    else
                    {
                        newNodes[i] = tn;
                    }
                    //Code added for PAKDDCAX-74 - End
                    i++;
                }
            }
            else
            {

                foreach (TreeNode tn in tnCurrent)
                {
                    // j counts children from 1, so the match on iPosition inserts tnAdd just
                    // before the child currently at that position.
                    j++;
                    if (j == iPosition && tn.Text != tnAdd.Text)
                    {
                        newNodes[i] = new TreeNode();
                        newNodes[i] = tnAdd;
                        blAdded = true;

                        i++;

                        newNodes[i] = new TreeNode();
                        newNodes[i] = tn;
                    }
                    else
                    {
                        newNodes[i] = new TreeNode();
                        newNodes[i] = tn;
                    }

                    i++;
                }
                // The position never matched, because it was out of range, so tnAdd goes last. i
                // already points just past the copied children.
                if (!blAdded)
                {
                    newNodes[i] = new TreeNode();
                    newNodes[i] = tnAdd;
                }
            }


            // Clear must run before AddRange: the array holds the same node objects, and a node
            // cannot be added while it still belongs to a tree.
            tvList.Nodes[0].Nodes.Clear();
            tvList.Nodes[0].Nodes.AddRange(newNodes);

        }

        /// <summary>
        /// Removes the child whose Text matches tnDelete.Text from the first root's children.
        /// Example: [A,B,C] with B deleted becomes [A,C]. When nothing matches, the children are
        /// rebuilt unchanged.
        /// </summary>
        void DeleteNode(TreeNode tnDelete)
        {
            TreeNodeCollection tnCurrent = tvList.Nodes[0].Nodes;

            bool blNodeExists = false;

            foreach (TreeNode tn in tnCurrent)
            {
                if (tn.Text == tnDelete.Text)
                {
                    blNodeExists = true;
                    break;
                }
            }

            // The array shrinks by one only when a match exists, which leaves exactly enough room
            // for the kept children.
            TreeNode[] newNodes = new TreeNode[tnCurrent.Count];
            if (blNodeExists)
            {
                newNodes = new TreeNode[tnCurrent.Count - 1];
            }

            int x = 0;

            if (!blNodeExists)
            {
                foreach (TreeNode tn in tnCurrent)
                {


                    newNodes[x] = new TreeNode();
                    newNodes[x] = tn;


                    x++;

                }
            }
            else
            {
                foreach (TreeNode tn in tnCurrent)
                {
                    if (tn.Text != tnDelete.Text)
                    {


                        newNodes[x] = new TreeNode();
                        newNodes[x] = tn;


                        x++;
                    }
                }
            }


            // As in AddNode, the kept nodes are detached by Clear before they are added back.
            tvList.Nodes[0].Nodes.Clear();
            tvList.Nodes[0].Nodes.AddRange(newNodes);
        }

        #endregion AddorDeleteNode

        /// <summary>
        /// On Yes, RNL details are saved for all meters first. The current report is then written
        /// only when it has a code and a positive meter number. Last, report details are copied
        /// across the customer dataset, so the saved current report is already in place when the
        /// copy runs.
        /// </summary>
        private void btnCopyToMeters_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure about applying current report settings to all meters?", "Reports",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Handle the button that was pressed.
            if (result == DialogResult.Yes)
            {
                RNLDataComponent rnlData = new RNLDataComponent();
                ReportDataComponent reportData = new ReportDataComponent();

                rnlData.updateAllRNLDetails(this._rnl, this._dsRNL);

                if (this._report.Code.Length > 0 && this._report.MeterNumber > 0)
                    reportData.updateReportsDetail(this._report, this._dsReport, true);

                reportData.CopyAllReportsDetails(this._dsReport, this._CustomerDataset);
                MessageBox.Show("All meters successfully updated", "Reports", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
