/*
 * A wizard dialog asks which shipment types and special services are processed, then recommends a
 * transaction buffer size bucket, a maximum client count and a number of concurrently processed
 * transactions. The page handlers set e.Page on Next and Back so that pages for unchecked options
 * are skipped, based on the checkboxes on the shipment-type and special-services pages. When the
 * evaluation page is reached by Next, the checked options and their counts are summed into a byte
 * estimate. That estimate is mapped to a bucket, which is stored in _result and read back through
 * Result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PrideRex
{
    public class frmTransBuffSettingWizard : System.Windows.Forms.Form
    {
        /// <summary>
        /// Stays 0 until the evaluation page has been shown by Next, after which it is 1 to 4, so a
        /// caller reading Result earlier gets 0.
        /// </summary>
        private int _result = 0;
        private System.ComponentModel.IContainer components;

        public frmTransBuffSettingWizard()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Must follow InitializeComponent, which sets these captions to "Finish" and "Cancel";
            // the Yes/No captions answer the evaluation page's "Do you wish to use this setting?"
            // question.
            ucWizard1.NextFinishText = "Yes";
            ucWizard1.CancelFinishText = "No";
        }
        public int Result
        {
            get
            {
                return _result;
            }
        }
        private GARLATO_Wizard.ucWizard ucWizard1;
        private GARLATO_Wizard.compWizPage compWizPageShip;
        private GARLATO_Wizard.compWizPage compWizPageMPS;
        private System.Windows.Forms.Label lblSelectall;
        public System.Windows.Forms.CheckBox cbMPS;
        public System.Windows.Forms.CheckBox cbIntl;
        public System.Windows.Forms.CheckBox cbDomestic;
        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.NumericUpDown nudPieces;
        private System.Windows.Forms.Label label1;
        private GARLATO_Wizard.compWizPage compWizPageSS;
        private System.Windows.Forms.CheckBox cbADR;
        private System.Windows.Forms.CheckBox cbHazMat;
        private System.Windows.Forms.CheckBox cbDangerousGoods;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private GARLATO_Wizard.compWizPage compWizPageDGCommNum;
        private System.Windows.Forms.NumericUpDown nudDgCommodities;
        private System.Windows.Forms.Label label4;
        private GARLATO_Wizard.compWizPage compWizPageIntlCommNum;
        private GARLATO_Wizard.compWizPage compWizPageMaxClientsNum;
        private System.Windows.Forms.NumericUpDown nudCommodities;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown nudClients;
        private System.Windows.Forms.Label label6;
        private GARLATO_Wizard.compWizPage compWizPageEval;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblNumClients;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblBuffSize;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblActiveTransNum;
        /// <summary>
        /// The piece-count page is only visited when multiple-piece shipments are checked;
        /// otherwise the wizard jumps straight to special services.
        /// </summary>
        private void compWizPageShip_ClosePageFromNext(object sender, GARLATO_Wizard.PageEventArgs e)
        {
            if (this.cbMPS.Checked)
                e.Page = this.compWizPageMPS;
            else
                e.Page = this.compWizPageSS;
        }

        private void compWizPageMPS_ClosePageFromNext(object sender, GARLATO_Wizard.PageEventArgs e)
        {
            e.Page = this.compWizPageSS;
        }

        private void compWizPageSS_ClosePageFromNext(object sender, GARLATO_Wizard.PageEventArgs e)
        {
            // Any one of the three special services leads to the dangerous-goods commodity page.
            // Without them, the international commodity page comes next if international is
            // checked, else the client-count page.
            if (cbDangerousGoods.Checked || cbHazMat.Checked || cbADR.Checked)
                e.Page = compWizPageDGCommNum;
            else
                if (this.cbIntl.Checked)
                    e.Page = this.compWizPageIntlCommNum;
                else
                    e.Page = this.compWizPageMaxClientsNum;

        }

        private void compWizPageDGCommNum_ClosePageFromNext(object sender, GARLATO_Wizard.PageEventArgs e)
        {
            if (this.cbIntl.Checked)
                e.Page = this.compWizPageIntlCommNum;
            else
                e.Page = this.compWizPageMaxClientsNum;
        }

        /// <summary>
        /// Back navigation mirrors the forward routing, so Back returns to whichever page was
        /// actually visited before this one.
        /// </summary>
        private void compWizPageSS_ClosePageFromPrev(object sender, GARLATO_Wizard.PageEventArgs e)
        {
            if (this.cbMPS.Checked)
                e.Page = this.compWizPageMPS;
            else
                e.Page = this.compWizPageShip;
        }

        private void compWizPageIntlCommNum_ClosePageFromPrev(object sender, GARLATO_Wizard.PageEventArgs e)
        {
            if (cbDangerousGoods.Checked || cbHazMat.Checked || cbADR.Checked)
                e.Page = compWizPageDGCommNum;
            else
                e.Page = this.compWizPageSS;
        }

        /// <summary>
        /// International is tested first because its page sits after the dangerous-goods page in
        /// forward order, so it is the nearer predecessor when both were visited.
        /// </summary>
        private void compWizPageMaxClientsNum_ClosePageFromPrev(object sender, GARLATO_Wizard.PageEventArgs e)
        {
            if (this.cbIntl.Checked)
                e.Page = this.compWizPageIntlCommNum;
            else
                if (cbDangerousGoods.Checked || cbHazMat.Checked || cbADR.Checked)
                e.Page = compWizPageDGCommNum;
            else
                e.Page = this.compWizPageSS;
        }

        /// <summary>
        /// Example: base 25000, MPS with 10 pieces adds 5000, international with 5 commodities adds
        /// 4000, and with no special services the total is 34000, which is Medium with _result 2.
        /// Values on pages for unchecked options are ignored even if they were edited.
        /// </summary>
        private void compWizPageEval_ShowPageFromNext(object sender, EventArgs e)
        {
            UInt64 buffSize = 25000;
            if(cbMPS.Checked)
            {
                // The decimal product is cast to UInt64; the control limits keep each term small,
                // for example 999 × 1200 = 1198800.
                buffSize += (UInt64)(this.nudPieces.Value * 500);
            }
            if (cbIntl.Checked)
            {
                buffSize += (UInt64)(this.nudCommodities.Value * 800);
            }
            if (cbDangerousGoods.Checked || cbHazMat.Checked || cbADR.Checked)
            {
                buffSize += (UInt64)(this.nudDgCommodities.Value * 1200);
            }
            // Upper bounds are inclusive, so exactly 100000 is Medium and 100001 is Large.
            if (buffSize <= 10000)
            {
                _result = 1;
                this.lblBuffSize.Text = "Small";
            }
            else if (buffSize <= 100000)
            {
                _result = 2;
                this.lblBuffSize.Text = "Medium";
            }
            else if (buffSize <= 300000)
            {
                _result = 3;
                this.lblBuffSize.Text = "Large";
            }
            else if (buffSize <= 3000000)
            {
                _result = 4;
                this.lblBuffSize.Text = "Extra Large";
            }
            else
            {
                // Set it to extra large
                _result = 4;
                // There is no bucket. Choose the largest buffer size.
                this.lblBuffSize.Text = "Extra Large";
            }
            // buff size *2 because there are two buffers per transaction
            int clientNum = (int)Math.Min(1000000000 / (buffSize * 2), 512);
            // Continuing the example, 1000000000 / 68000 = 14705 in integer division, which is
            // capped to 512 clients. At the largest possible estimate, 2522500, the result is
            // 1000000000 / 5045000 = 198.
            int coreCount = Environment.ProcessorCount;
            // The active count is three per logical processor but never above the client count; on
            // 8 processors with 512 clients this gives 24.
            int activeTrans = (int)Math.Min(clientNum, coreCount * 3);
            this.lblNumClients.Text = clientNum.ToString();
            this.lblActiveTransNum.Text = activeTrans.ToString();
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void nudClients_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a managed Dispose call releases the designer container, which owns the wizard
            // pages created with it.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            this.ucWizard1 = new GARLATO_Wizard.ucWizard();
            this.compWizPageMaxClientsNum = new GARLATO_Wizard.compWizPage(this.components);
            this.nudClients = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.compWizPageEval = new GARLATO_Wizard.compWizPage(this.components);
            this.lblActiveTransNum = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblNumClients = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblBuffSize = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.compWizPageIntlCommNum = new GARLATO_Wizard.compWizPage(this.components);
            this.nudCommodities = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.compWizPageDGCommNum = new GARLATO_Wizard.compWizPage(this.components);
            this.nudDgCommodities = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.compWizPageSS = new GARLATO_Wizard.compWizPage(this.components);
            this.cbADR = new System.Windows.Forms.CheckBox();
            this.cbHazMat = new System.Windows.Forms.CheckBox();
            this.cbDangerousGoods = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.compWizPageMPS = new GARLATO_Wizard.compWizPage(this.components);
            this.nudPieces = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.compWizPageShip = new GARLATO_Wizard.compWizPage(this.components);
            this.lblSelectall = new System.Windows.Forms.Label();
            this.cbMPS = new System.Windows.Forms.CheckBox();
            this.cbIntl = new System.Windows.Forms.CheckBox();
            this.cbDomestic = new System.Windows.Forms.CheckBox();
            this.lblQuestion = new System.Windows.Forms.Label();
            this.ucWizard1.SuspendLayout();
            this.compWizPageMaxClientsNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudClients)).BeginInit();
            this.compWizPageEval.SuspendLayout();
            this.compWizPageIntlCommNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCommodities)).BeginInit();
            this.compWizPageDGCommNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDgCommodities)).BeginInit();
            this.compWizPageSS.SuspendLayout();
            this.compWizPageMPS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPieces)).BeginInit();
            this.compWizPageShip.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucWizard1
            // 
            this.ucWizard1.CancelFinishText = "Cancel";
            this.ucWizard1.Controls.Add(this.compWizPageDGCommNum);
            this.ucWizard1.Controls.Add(this.compWizPageIntlCommNum);
            this.ucWizard1.Controls.Add(this.compWizPageMaxClientsNum);
            this.ucWizard1.Controls.Add(this.compWizPageSS);
            this.ucWizard1.Controls.Add(this.compWizPageMPS);
            this.ucWizard1.Controls.Add(this.compWizPageShip);
            this.ucWizard1.Controls.Add(this.compWizPageEval);
            this.ucWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWizard1.Location = new System.Drawing.Point(0, 0);
            this.ucWizard1.Name = "ucWizard1";
            this.ucWizard1.NextFinishText = "Finish";
            this.ucWizard1.Pages.AddRange(new GARLATO_Wizard.compWizPage[] {
            this.compWizPageShip,
            this.compWizPageMPS,
            this.compWizPageSS,
            this.compWizPageDGCommNum,
            this.compWizPageIntlCommNum,
            this.compWizPageMaxClientsNum,
            this.compWizPageEval});
            this.ucWizard1.Size = new System.Drawing.Size(462, 240);
            this.ucWizard1.TabIndex = 0;
            // 
            // compWizPageMaxClientsNum
            // 
            this.compWizPageMaxClientsNum.Controls.Add(this.nudClients);
            this.compWizPageMaxClientsNum.Controls.Add(this.label6);
            this.compWizPageMaxClientsNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compWizPageMaxClientsNum.IsFinishPage = false;
            this.compWizPageMaxClientsNum.Location = new System.Drawing.Point(0, 0);
            this.compWizPageMaxClientsNum.Name = "compWizPageMaxClientsNum";
            this.compWizPageMaxClientsNum.Size = new System.Drawing.Size(462, 192);
            this.compWizPageMaxClientsNum.TabIndex = 6;
            this.compWizPageMaxClientsNum.ClosePageFromPrev += new GARLATO_Wizard.PageEventHandler(this.compWizPageMaxClientsNum_ClosePageFromPrev);
            // 
            // nudClients
            // 
            this.nudClients.Location = new System.Drawing.Point(174, 122);
            this.nudClients.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudClients.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudClients.Name = "nudClients";
            this.nudClients.Size = new System.Drawing.Size(69, 20);
            this.nudClients.TabIndex = 20;
            this.nudClients.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudClients.ValueChanged += new System.EventHandler(this.nudClients_ValueChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(84, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(294, 33);
            this.label6.TabIndex = 19;
            this.label6.Text = "What is the maximum number of concurrently connected clients?";
            // 
            // compWizPageEval
            // 
            this.compWizPageEval.Controls.Add(this.lblActiveTransNum);
            this.compWizPageEval.Controls.Add(this.label10);
            this.compWizPageEval.Controls.Add(this.label7);
            this.compWizPageEval.Controls.Add(this.lblNumClients);
            this.compWizPageEval.Controls.Add(this.label8);
            this.compWizPageEval.Controls.Add(this.lblBuffSize);
            this.compWizPageEval.Controls.Add(this.label9);
            this.compWizPageEval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compWizPageEval.IsFinishPage = false;
            this.compWizPageEval.Location = new System.Drawing.Point(0, 0);
            this.compWizPageEval.Name = "compWizPageEval";
            this.compWizPageEval.Size = new System.Drawing.Size(462, 192);
            this.compWizPageEval.TabIndex = 7;
            this.compWizPageEval.ShowPageFromNext += new System.EventHandler(this.compWizPageEval_ShowPageFromNext);
            // 
            // lblActiveTransNum
            // 
            this.lblActiveTransNum.AutoSize = true;
            this.lblActiveTransNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblActiveTransNum.Location = new System.Drawing.Point(252, 133);
            this.lblActiveTransNum.Name = "lblActiveTransNum";
            this.lblActiveTransNum.Size = new System.Drawing.Size(177, 13);
            this.lblActiveTransNum.TabIndex = 11;
            this.lblActiveTransNum.Text = "Number of active transactions";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(85, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(326, 36);
            this.label10.TabIndex = 10;
            this.label10.Text = "The recommended number of concurrently processing transactions given the detected" +
    " CPU/Cores is:";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(85, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(156, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Do you wish to use this setting?";
            // 
            // lblNumClients
            // 
            this.lblNumClients.AutoSize = true;
            this.lblNumClients.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumClients.Location = new System.Drawing.Point(216, 85);
            this.lblNumClients.Name = "lblNumClients";
            this.lblNumClients.Size = new System.Drawing.Size(107, 13);
            this.lblNumClients.TabIndex = 8;
            this.lblNumClients.Text = "Number of Clients";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(85, 62);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(326, 36);
            this.label8.TabIndex = 7;
            this.label8.Text = "The recommended maximum number of concurrently connected clients given this size" +
    " is:";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // lblBuffSize
            // 
            this.lblBuffSize.AutoSize = true;
            this.lblBuffSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBuffSize.Location = new System.Drawing.Point(309, 29);
            this.lblBuffSize.Name = "lblBuffSize";
            this.lblBuffSize.Size = new System.Drawing.Size(66, 13);
            this.lblBuffSize.TabIndex = 6;
            this.lblBuffSize.Text = "buffer size";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(85, 29);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(218, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Your recommended transaction buffer size is:";
            // 
            // compWizPageIntlCommNum
            // 
            this.compWizPageIntlCommNum.Controls.Add(this.nudCommodities);
            this.compWizPageIntlCommNum.Controls.Add(this.label5);
            this.compWizPageIntlCommNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compWizPageIntlCommNum.IsFinishPage = false;
            this.compWizPageIntlCommNum.Location = new System.Drawing.Point(0, 0);
            this.compWizPageIntlCommNum.Name = "compWizPageIntlCommNum";
            this.compWizPageIntlCommNum.Size = new System.Drawing.Size(462, 192);
            this.compWizPageIntlCommNum.TabIndex = 5;
            this.compWizPageIntlCommNum.ClosePageFromPrev += new GARLATO_Wizard.PageEventHandler(this.compWizPageIntlCommNum_ClosePageFromPrev);
            // 
            // nudCommodities
            // 
            this.nudCommodities.Location = new System.Drawing.Point(174, 122);
            this.nudCommodities.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudCommodities.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCommodities.Name = "nudCommodities";
            this.nudCommodities.Size = new System.Drawing.Size(69, 20);
            this.nudCommodities.TabIndex = 18;
            this.nudCommodities.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(84, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(294, 33);
            this.label5.TabIndex = 17;
            this.label5.Text = "What is the largest number of commodities included in an International shipment?";
            // 
            // compWizPageDGCommNum
            // 
            this.compWizPageDGCommNum.Controls.Add(this.nudDgCommodities);
            this.compWizPageDGCommNum.Controls.Add(this.label4);
            this.compWizPageDGCommNum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compWizPageDGCommNum.IsFinishPage = false;
            this.compWizPageDGCommNum.Location = new System.Drawing.Point(0, 0);
            this.compWizPageDGCommNum.Name = "compWizPageDGCommNum";
            this.compWizPageDGCommNum.Size = new System.Drawing.Size(462, 192);
            this.compWizPageDGCommNum.TabIndex = 4;
            this.compWizPageDGCommNum.ClosePageFromNext += new GARLATO_Wizard.PageEventHandler(this.compWizPageDGCommNum_ClosePageFromNext);
            // 
            // nudDgCommodities
            // 
            this.nudDgCommodities.Location = new System.Drawing.Point(174, 122);
            this.nudDgCommodities.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudDgCommodities.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDgCommodities.Name = "nudDgCommodities";
            this.nudDgCommodities.Size = new System.Drawing.Size(69, 20);
            this.nudDgCommodities.TabIndex = 16;
            this.nudDgCommodities.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(84, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(294, 33);
            this.label4.TabIndex = 15;
            this.label4.Text = "What is the largest number of commodities included in a DG/HazMat/ADR shipment?";
            // 
            // compWizPageSS
            // 
            this.compWizPageSS.Controls.Add(this.cbADR);
            this.compWizPageSS.Controls.Add(this.cbHazMat);
            this.compWizPageSS.Controls.Add(this.cbDangerousGoods);
            this.compWizPageSS.Controls.Add(this.label2);
            this.compWizPageSS.Controls.Add(this.label3);
            this.compWizPageSS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compWizPageSS.IsFinishPage = false;
            this.compWizPageSS.Location = new System.Drawing.Point(0, 0);
            this.compWizPageSS.Name = "compWizPageSS";
            this.compWizPageSS.Size = new System.Drawing.Size(462, 192);
            this.compWizPageSS.TabIndex = 3;
            this.compWizPageSS.ClosePageFromPrev += new GARLATO_Wizard.PageEventHandler(this.compWizPageSS_ClosePageFromPrev);
            this.compWizPageSS.ClosePageFromNext += new GARLATO_Wizard.PageEventHandler(this.compWizPageSS_ClosePageFromNext);
            // 
            // cbADR
            // 
            this.cbADR.AutoSize = true;
            this.cbADR.Location = new System.Drawing.Point(121, 151);
            this.cbADR.Name = "cbADR";
            this.cbADR.Size = new System.Drawing.Size(256, 17);
            this.cbADR.TabIndex = 14;
            this.cbADR.Text = "Agreement on Dangerous Goods by Road (ADR)";
            this.cbADR.UseVisualStyleBackColor = true;
            // 
            // cbHazMat
            // 
            this.cbHazMat.AutoSize = true;
            this.cbHazMat.Location = new System.Drawing.Point(121, 128);
            this.cbHazMat.Name = "cbHazMat";
            this.cbHazMat.Size = new System.Drawing.Size(151, 17);
            this.cbHazMat.TabIndex = 13;
            this.cbHazMat.Text = "Hazard Materials (HazMat)";
            this.cbHazMat.UseVisualStyleBackColor = true;
            // 
            // cbDangerousGoods
            // 
            this.cbDangerousGoods.AutoSize = true;
            this.cbDangerousGoods.Location = new System.Drawing.Point(121, 105);
            this.cbDangerousGoods.Name = "cbDangerousGoods";
            this.cbDangerousGoods.Size = new System.Drawing.Size(137, 17);
            this.cbDangerousGoods.TabIndex = 12;
            this.cbDangerousGoods.Text = "Dangerous Goods (DG)";
            this.cbDangerousGoods.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(118, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Select all that apply:";
            this.label2.UseWaitCursor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(86, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(208, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Do you ship any of these special services?";
            // 
            // compWizPageMPS
            // 
            this.compWizPageMPS.Controls.Add(this.nudPieces);
            this.compWizPageMPS.Controls.Add(this.label1);
            this.compWizPageMPS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compWizPageMPS.IsFinishPage = false;
            this.compWizPageMPS.Location = new System.Drawing.Point(0, 0);
            this.compWizPageMPS.Name = "compWizPageMPS";
            this.compWizPageMPS.Size = new System.Drawing.Size(462, 192);
            this.compWizPageMPS.TabIndex = 2;
            this.compWizPageMPS.ClosePageFromNext += new GARLATO_Wizard.PageEventHandler(this.compWizPageMPS_ClosePageFromNext);
            // 
            // nudPieces
            // 
            this.nudPieces.Location = new System.Drawing.Point(197, 119);
            this.nudPieces.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudPieces.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudPieces.Name = "nudPieces";
            this.nudPieces.Size = new System.Drawing.Size(69, 20);
            this.nudPieces.TabIndex = 5;
            this.nudPieces.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(125, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(213, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "What is the largest multiple piece shipment?";
            // 
            // compWizPageShip
            // 
            this.compWizPageShip.Controls.Add(this.lblSelectall);
            this.compWizPageShip.Controls.Add(this.cbMPS);
            this.compWizPageShip.Controls.Add(this.cbIntl);
            this.compWizPageShip.Controls.Add(this.cbDomestic);
            this.compWizPageShip.Controls.Add(this.lblQuestion);
            this.compWizPageShip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.compWizPageShip.IsFinishPage = false;
            this.compWizPageShip.Location = new System.Drawing.Point(0, 0);
            this.compWizPageShip.Name = "compWizPageShip";
            this.compWizPageShip.Size = new System.Drawing.Size(462, 192);
            this.compWizPageShip.TabIndex = 1;
            this.compWizPageShip.ClosePageFromNext += new GARLATO_Wizard.PageEventHandler(this.compWizPageShip_ClosePageFromNext);
            // 
            // lblSelectall
            // 
            this.lblSelectall.AutoSize = true;
            this.lblSelectall.Location = new System.Drawing.Point(155, 81);
            this.lblSelectall.Name = "lblSelectall";
            this.lblSelectall.Size = new System.Drawing.Size(102, 13);
            this.lblSelectall.TabIndex = 10;
            this.lblSelectall.Text = "Select all that apply:";
            this.lblSelectall.UseWaitCursor = true;
            // 
            // cbMPS
            // 
            this.cbMPS.AutoSize = true;
            this.cbMPS.Location = new System.Drawing.Point(155, 152);
            this.cbMPS.Name = "cbMPS";
            this.cbMPS.Size = new System.Drawing.Size(176, 17);
            this.cbMPS.TabIndex = 9;
            this.cbMPS.Text = "Multiple Piece Shipments (MPS)";
            this.cbMPS.UseVisualStyleBackColor = true;
            // 
            // cbIntl
            // 
            this.cbIntl.AutoSize = true;
            this.cbIntl.Location = new System.Drawing.Point(155, 127);
            this.cbIntl.Name = "cbIntl";
            this.cbIntl.Size = new System.Drawing.Size(136, 17);
            this.cbIntl.TabIndex = 8;
            this.cbIntl.Text = "International Shipments";
            this.cbIntl.UseVisualStyleBackColor = true;
            // 
            // cbDomestic
            // 
            this.cbDomestic.AutoSize = true;
            this.cbDomestic.Location = new System.Drawing.Point(155, 102);
            this.cbDomestic.Name = "cbDomestic";
            this.cbDomestic.Size = new System.Drawing.Size(122, 17);
            this.cbDomestic.TabIndex = 7;
            this.cbDomestic.Text = "Domestic Shipments";
            this.cbDomestic.UseVisualStyleBackColor = true;
            // 
            // lblQuestion
            // 
            this.lblQuestion.AutoSize = true;
            this.lblQuestion.Location = new System.Drawing.Point(131, 59);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(199, 13);
            this.lblQuestion.TabIndex = 6;
            this.lblQuestion.Text = "What kind of shipments do you process?";
            this.lblQuestion.UseWaitCursor = true;
            // 
            // frmTransBuffSettingWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 240);
            this.Controls.Add(this.ucWizard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransBuffSettingWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transaction Size Optimization";
            this.ucWizard1.ResumeLayout(false);
            this.compWizPageMaxClientsNum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudClients)).EndInit();
            this.compWizPageEval.ResumeLayout(false);
            this.compWizPageEval.PerformLayout();
            this.compWizPageIntlCommNum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudCommodities)).EndInit();
            this.compWizPageDGCommNum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDgCommodities)).EndInit();
            this.compWizPageSS.ResumeLayout(false);
            this.compWizPageSS.PerformLayout();
            this.compWizPageMPS.ResumeLayout(false);
            this.compWizPageMPS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPieces)).EndInit();
            this.compWizPageShip.ResumeLayout(false);
            this.compWizPageShip.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
