namespace PrideRex
{
    partial class frmMain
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
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExpressDiscounts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGroundDiscounts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSmartPostDiscounts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHandling = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReconcileOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCommWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddCommWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEditCommWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.lbMeter = new System.Windows.Forms.Label();
            this.ddlMeters = new System.Windows.Forms.ComboBox();
            this.lbMaster = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tpShipperSettings = new System.Windows.Forms.TabPage();
            this.ucShipperSettings1 = new PrideRex.ucShipperSettings();
            this.tpLabelSettings = new System.Windows.Forms.TabPage();
            this.ucLabelSettings1 = new PrideRex.ucLabelSettings();
            this.tpDocTabSettings = new System.Windows.Forms.TabPage();
            this.ucDocTabSettings1 = new PrideRex.ucDocTabSettings();
            this.tpReportSettings = new System.Windows.Forms.TabPage();
            this.ucReportSettings1 = new PrideRex.ucReportSettings();
            this.tpAdvancedSettings = new System.Windows.Forms.TabPage();
            this.ucAdvancedSettings1 = new PrideRex.ucAdvancedSettings();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnApplyAndExit = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.mnuMain.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tpShipperSettings.SuspendLayout();
            this.tpLabelSettings.SuspendLayout();
            this.tpDocTabSettings.SuspendLayout();
            this.tpReportSettings.SuspendLayout();
            this.tpAdvancedSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptions,
            this.mnuCommWindows});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(744, 24);
            this.mnuMain.TabIndex = 0;
            // 
            // mnuOptions
            // 
            this.mnuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExpressDiscounts,
            this.mnuGroundDiscounts,
            this.mnuSmartPostDiscounts,
            this.mnuHandling,
            this.mnuReconcileOptions});
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Text = "&Options";
            // 
            // mnuExpressDiscounts
            // 
            this.mnuExpressDiscounts.Name = "mnuExpressDiscounts";
            this.mnuExpressDiscounts.Text = "Express Discount Options...";
            this.mnuExpressDiscounts.Click += new System.EventHandler(this.mnuExpressDiscounts_Click);
            // 
            // mnuGroundDiscounts
            // 
            this.mnuGroundDiscounts.Name = "mnuGroundDiscounts";
            this.mnuGroundDiscounts.Text = "Ground Discount Options...";
            this.mnuGroundDiscounts.Click += new System.EventHandler(this.mnuGroundDiscounts_Click);
            // 
            // mnuSmartPostDiscounts
            // 
            this.mnuSmartPostDiscounts.Name = "mnuSmartPostDiscounts";
            this.mnuSmartPostDiscounts.Text = "SmartPost Discount Options...";
            this.mnuSmartPostDiscounts.Click += new System.EventHandler(this.mnuSmartPostDiscounts_Click);
            // 
            // mnuHandling
            // 
            this.mnuHandling.Name = "mnuHandling";
            this.mnuHandling.Text = "Handling Charges...";
            this.mnuHandling.Click += new System.EventHandler(this.mnuHandling_Click);
            // 
            // mnuReconcileOptions
            // 
            this.mnuReconcileOptions.Name = "mnuReconcileOptions";
            this.mnuReconcileOptions.Text = "Reconcile Options...";
            this.mnuReconcileOptions.Click += new System.EventHandler(this.mnuReconcileOptions_Click);
            // 
            // mnuCommWindows
            // 
            this.mnuCommWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddCommWindow,
            this.mnuEditCommWindow});
            this.mnuCommWindows.Name = "mnuCommWindows";
            this.mnuCommWindows.Text = "&Communication Windows";
            // 
            // mnuAddCommWindow
            // 
            this.mnuAddCommWindow.Name = "mnuAddCommWindow";
            this.mnuAddCommWindow.Text = "Add...";
            this.mnuAddCommWindow.Click += new System.EventHandler(this.mnuAddCommWindow_Click);
            // 
            // mnuEditCommWindow
            // 
            this.mnuEditCommWindow.DropDownItems.Add("(none)");
            this.mnuEditCommWindow.Name = "mnuEditCommWindow";
            this.mnuEditCommWindow.Text = "Edit";
            this.mnuEditCommWindow.DropDownOpening += new System.EventHandler(this.mnuEditCommWindow_DropDownOpening);
            // 
            // lbMeter
            // 
            this.lbMeter.AutoSize = true;
            this.lbMeter.Location = new System.Drawing.Point(12, 35);
            this.lbMeter.Name = "lbMeter";
            this.lbMeter.Size = new System.Drawing.Size(77, 13);
            this.lbMeter.TabIndex = 1;
            this.lbMeter.Text = "Meter Number:";
            // 
            // ddlMeters
            // 
            this.ddlMeters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlMeters.Location = new System.Drawing.Point(104, 32);
            this.ddlMeters.Name = "ddlMeters";
            this.ddlMeters.Size = new System.Drawing.Size(121, 21);
            this.ddlMeters.TabIndex = 2;
            this.ddlMeters.SelectionChangeCommitted += new System.EventHandler(this.ddlMeters_SelectionChangeCommitted);
            // 
            // lbMaster
            // 
            this.lbMaster.AutoSize = true;
            this.lbMaster.ForeColor = System.Drawing.Color.Blue;
            this.lbMaster.Location = new System.Drawing.Point(235, 35);
            this.lbMaster.Name = "lbMaster";
            this.lbMaster.Size = new System.Drawing.Size(39, 13);
            this.lbMaster.TabIndex = 3;
            this.lbMaster.Text = "Master";
            this.lbMaster.Visible = false;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tpShipperSettings);
            this.tabMain.Controls.Add(this.tpLabelSettings);
            this.tabMain.Controls.Add(this.tpDocTabSettings);
            this.tabMain.Controls.Add(this.tpReportSettings);
            this.tabMain.Controls.Add(this.tpAdvancedSettings);
            this.tabMain.Location = new System.Drawing.Point(12, 62);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(720, 590);
            this.tabMain.TabIndex = 4;
            // 
            // tpShipperSettings
            // 
            this.tpShipperSettings.AutoScroll = true;
            this.tpShipperSettings.Controls.Add(this.ucShipperSettings1);
            this.tpShipperSettings.Name = "tpShipperSettings";
            this.tpShipperSettings.TabIndex = 0;
            this.tpShipperSettings.Text = "Shipper";
            // 
            // ucShipperSettings1
            // 
            this.ucShipperSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucShipperSettings1.Name = "ucShipperSettings1";
            this.ucShipperSettings1.TabIndex = 0;
            // 
            // tpLabelSettings
            // 
            this.tpLabelSettings.AutoScroll = true;
            this.tpLabelSettings.Controls.Add(this.ucLabelSettings1);
            this.tpLabelSettings.Name = "tpLabelSettings";
            this.tpLabelSettings.TabIndex = 1;
            this.tpLabelSettings.Text = "Label";
            // 
            // ucLabelSettings1
            // 
            this.ucLabelSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucLabelSettings1.Name = "ucLabelSettings1";
            this.ucLabelSettings1.TabIndex = 0;
            // 
            // tpDocTabSettings
            // 
            this.tpDocTabSettings.AutoScroll = true;
            this.tpDocTabSettings.Controls.Add(this.ucDocTabSettings1);
            this.tpDocTabSettings.Name = "tpDocTabSettings";
            this.tpDocTabSettings.TabIndex = 2;
            this.tpDocTabSettings.Text = "Doc Tab";
            // 
            // ucDocTabSettings1
            // 
            this.ucDocTabSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucDocTabSettings1.Name = "ucDocTabSettings1";
            this.ucDocTabSettings1.TabIndex = 0;
            // 
            // tpReportSettings
            // 
            this.tpReportSettings.AutoScroll = true;
            this.tpReportSettings.Controls.Add(this.ucReportSettings1);
            this.tpReportSettings.Name = "tpReportSettings";
            this.tpReportSettings.TabIndex = 3;
            this.tpReportSettings.Text = "Reports";
            // 
            // ucReportSettings1
            // 
            this.ucReportSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucReportSettings1.Name = "ucReportSettings1";
            this.ucReportSettings1.TabIndex = 0;
            // 
            // tpAdvancedSettings
            // 
            this.tpAdvancedSettings.AutoScroll = true;
            this.tpAdvancedSettings.Controls.Add(this.ucAdvancedSettings1);
            this.tpAdvancedSettings.Name = "tpAdvancedSettings";
            this.tpAdvancedSettings.TabIndex = 4;
            this.tpAdvancedSettings.Text = "Advanced";
            // 
            // ucAdvancedSettings1
            // 
            this.ucAdvancedSettings1.Location = new System.Drawing.Point(0, 0);
            this.ucAdvancedSettings1.Name = "ucAdvancedSettings1";
            this.ucAdvancedSettings1.TabIndex = 0;
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(495, 662);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnApplyAndExit
            // 
            this.btnApplyAndExit.Location = new System.Drawing.Point(576, 662);
            this.btnApplyAndExit.Name = "btnApplyAndExit";
            this.btnApplyAndExit.Size = new System.Drawing.Size(75, 23);
            this.btnApplyAndExit.TabIndex = 6;
            this.btnApplyAndExit.Text = "OK";
            this.btnApplyAndExit.Click += new System.EventHandler(this.btnApplyAndExit_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(657, 662);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Cancel";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(744, 697);
            this.Controls.Add(this.mnuMain);
            this.Controls.Add(this.lbMeter);
            this.Controls.Add(this.ddlMeters);
            this.Controls.Add(this.lbMaster);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnApplyAndExit);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.mnuMain;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GARLATO Configurator";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.tpShipperSettings.ResumeLayout(false);
            this.tpLabelSettings.ResumeLayout(false);
            this.tpDocTabSettings.ResumeLayout(false);
            this.tpReportSettings.ResumeLayout(false);
            this.tpAdvancedSettings.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuExpressDiscounts;
        private System.Windows.Forms.ToolStripMenuItem mnuGroundDiscounts;
        private System.Windows.Forms.ToolStripMenuItem mnuSmartPostDiscounts;
        private System.Windows.Forms.ToolStripMenuItem mnuHandling;
        private System.Windows.Forms.ToolStripMenuItem mnuReconcileOptions;
        private System.Windows.Forms.ToolStripMenuItem mnuCommWindows;
        private System.Windows.Forms.ToolStripMenuItem mnuAddCommWindow;
        private System.Windows.Forms.ToolStripMenuItem mnuEditCommWindow;
        private System.Windows.Forms.Label lbMeter;
        private System.Windows.Forms.ComboBox ddlMeters;
        private System.Windows.Forms.Label lbMaster;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tpShipperSettings;
        private PrideRex.ucShipperSettings ucShipperSettings1;
        private System.Windows.Forms.TabPage tpLabelSettings;
        private PrideRex.ucLabelSettings ucLabelSettings1;
        private System.Windows.Forms.TabPage tpDocTabSettings;
        private PrideRex.ucDocTabSettings ucDocTabSettings1;
        private System.Windows.Forms.TabPage tpReportSettings;
        private PrideRex.ucReportSettings ucReportSettings1;
        private System.Windows.Forms.TabPage tpAdvancedSettings;
        private PrideRex.ucAdvancedSettings ucAdvancedSettings1;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnApplyAndExit;
        private System.Windows.Forms.Button btnExit;
    }
}
