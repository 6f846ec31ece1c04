namespace PrideRex
{
    partial class ucAdvancedSettings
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbExpressHourlyUploadINterval = new System.Windows.Forms.Label();
            this.lbHourlyUpload = new System.Windows.Forms.Label();
            this.lbCommCheck = new System.Windows.Forms.Label();
            this.lbCommLogging = new System.Windows.Forms.Label();
            this.lbGroundHourlyUpload = new System.Windows.Forms.Label();
            this.lbTrackingFileRetention = new System.Windows.Forms.Label();
            this.lbGCIURetention = new System.Windows.Forms.Label();
            this.nupExpressHourlyUpload = new System.Windows.Forms.NumericUpDown();
            this.nupGroundHourlyUpload = new System.Windows.Forms.NumericUpDown();
            this.nupCommLogging = new System.Windows.Forms.NumericUpDown();
            this.nupCommCheck = new System.Windows.Forms.NumericUpDown();
            this.nupHourlyUpload = new System.Windows.Forms.NumericUpDown();
            this.nupTrackingFile = new System.Windows.Forms.NumericUpDown();
            this.nupGCIURetention = new System.Windows.Forms.NumericUpDown();
            this.nupTimeLapseToForceUpload = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBufferRetention = new System.Windows.Forms.Label();
            this.labelBufferRetentionNumericBox = new System.Windows.Forms.NumericUpDown();
            this.chkPerformDateTimeSync = new System.Windows.Forms.CheckBox();
            this.nupTranLogRetPrdSelect = new System.Windows.Forms.NumericUpDown();
            this.lblTranLogRetPrd = new System.Windows.Forms.Label();
            this.chkTranCapt = new System.Windows.Forms.CheckBox();
            this.chkTransDateTime = new System.Windows.Forms.CheckBox();
            this.btnTransactionBufferSetting = new System.Windows.Forms.Button();
            this.chkAnalytics = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.nupExpressHourlyUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupGroundHourlyUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCommLogging)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCommCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupHourlyUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrackingFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupGCIURetention)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTimeLapseToForceUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBufferRetentionNumericBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTranLogRetPrdSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // lbExpressHourlyUploadINterval
            // 
            this.lbExpressHourlyUploadINterval.AutoSize = true;
            this.lbExpressHourlyUploadINterval.Location = new System.Drawing.Point(74, 39);
            this.lbExpressHourlyUploadINterval.Name = "lbExpressHourlyUploadINterval";
            this.lbExpressHourlyUploadINterval.Size = new System.Drawing.Size(244, 13);
            this.lbExpressHourlyUploadINterval.TabIndex = 0;
            this.lbExpressHourlyUploadINterval.Text = "Express && Ground Hourly Upload Interval (minutes)";
            // 
            // lbHourlyUpload
            // 
            this.lbHourlyUpload.AutoSize = true;
            this.lbHourlyUpload.Location = new System.Drawing.Point(131, 71);
            this.lbHourlyUpload.Name = "lbHourlyUpload";
            this.lbHourlyUpload.Size = new System.Drawing.Size(187, 13);
            this.lbHourlyUpload.TabIndex = 1;
            this.lbHourlyUpload.Text = "Hourly Upload Retention Period (days)";
            // 
            // lbCommCheck
            // 
            this.lbCommCheck.AutoSize = true;
            this.lbCommCheck.Location = new System.Drawing.Point(132, 103);
            this.lbCommCheck.Name = "lbCommCheck";
            this.lbCommCheck.Size = new System.Drawing.Size(186, 13);
            this.lbCommCheck.TabIndex = 2;
            this.lbCommCheck.Text = "Communication Check Interval (hours)";
            // 
            // lbCommLogging
            // 
            this.lbCommLogging.AutoSize = true;
            this.lbCommLogging.Location = new System.Drawing.Point(85, 135);
            this.lbCommLogging.Name = "lbCommLogging";
            this.lbCommLogging.Size = new System.Drawing.Size(233, 13);
            this.lbCommLogging.TabIndex = 3;
            this.lbCommLogging.Text = "Communication Logging Retention Period (days)";
            // 
            // lbGroundHourlyUpload
            // 
            this.lbGroundHourlyUpload.AutoSize = true;
            this.lbGroundHourlyUpload.Location = new System.Drawing.Point(93, 167);
            this.lbGroundHourlyUpload.Name = "lbGroundHourlyUpload";
            this.lbGroundHourlyUpload.Size = new System.Drawing.Size(225, 13);
            this.lbGroundHourlyUpload.TabIndex = 4;
            this.lbGroundHourlyUpload.Text = "Ground Hourly Upload Retention Period (days)";
            // 
            // lbTrackingFileRetention
            // 
            this.lbTrackingFileRetention.AutoSize = true;
            this.lbTrackingFileRetention.Location = new System.Drawing.Point(115, 199);
            this.lbTrackingFileRetention.Name = "lbTrackingFileRetention";
            this.lbTrackingFileRetention.Size = new System.Drawing.Size(203, 13);
            this.lbTrackingFileRetention.TabIndex = 5;
            this.lbTrackingFileRetention.Text = "Tracking Logging Retention Period (days)";
            // 
            // lbGCIURetention
            // 
            this.lbGCIURetention.AutoSize = true;
            this.lbGCIURetention.Location = new System.Drawing.Point(31, 231);
            this.lbGCIURetention.Name = "lbGCIURetention";
            this.lbGCIURetention.Size = new System.Drawing.Size(287, 13);
            this.lbGCIURetention.TabIndex = 6;
            this.lbGCIURetention.Text = "Ground Commercial Invoice Upload Retention Period (days)";
            // 
            // nupExpressHourlyUpload
            // 
            this.nupExpressHourlyUpload.Location = new System.Drawing.Point(320, 36);
            this.nupExpressHourlyUpload.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.nupExpressHourlyUpload.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nupExpressHourlyUpload.Name = "nupExpressHourlyUpload";
            this.nupExpressHourlyUpload.Size = new System.Drawing.Size(48, 20);
            this.nupExpressHourlyUpload.TabIndex = 1;
            this.nupExpressHourlyUpload.Value = new decimal(new int[] { 30, 0, 0, 0 });
            this.nupExpressHourlyUpload.ValueChanged += new System.EventHandler(this.nupExpressHourlyUpload_ValueChanged);
            // 
            // nupGroundHourlyUpload
            // 
            this.nupGroundHourlyUpload.Location = new System.Drawing.Point(320, 164);
            this.nupGroundHourlyUpload.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nupGroundHourlyUpload.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
            this.nupGroundHourlyUpload.Name = "nupGroundHourlyUpload";
            this.nupGroundHourlyUpload.Size = new System.Drawing.Size(48, 20);
            this.nupGroundHourlyUpload.TabIndex = 5;
            this.nupGroundHourlyUpload.Value = new decimal(new int[] { 7, 0, 0, 0 });
            this.nupGroundHourlyUpload.ValueChanged += new System.EventHandler(this.nupGroundHourlyUpload_ValueChanged);
            // 
            // nupCommLogging
            // 
            this.nupCommLogging.Location = new System.Drawing.Point(320, 132);
            this.nupCommLogging.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
            this.nupCommLogging.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupCommLogging.Name = "nupCommLogging";
            this.nupCommLogging.Size = new System.Drawing.Size(48, 20);
            this.nupCommLogging.TabIndex = 4;
            this.nupCommLogging.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupCommLogging.ValueChanged += new System.EventHandler(this.nupCommLogging_ValueChanged);
            // 
            // nupCommCheck
            // 
            this.nupCommCheck.Location = new System.Drawing.Point(320, 100);
            this.nupCommCheck.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.nupCommCheck.Minimum = new decimal(new int[] { 24, 0, 0, 0 });
            this.nupCommCheck.Name = "nupCommCheck";
            this.nupCommCheck.Size = new System.Drawing.Size(48, 20);
            this.nupCommCheck.TabIndex = 3;
            this.nupCommCheck.Value = new decimal(new int[] { 24, 0, 0, 0 });
            this.nupCommCheck.ValueChanged += new System.EventHandler(this.nupCommCheck_ValueChanged);
            // 
            // nupHourlyUpload
            // 
            this.nupHourlyUpload.Location = new System.Drawing.Point(320, 68);
            this.nupHourlyUpload.Maximum = new decimal(new int[] { 14, 0, 0, 0 });
            this.nupHourlyUpload.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
            this.nupHourlyUpload.Name = "nupHourlyUpload";
            this.nupHourlyUpload.Size = new System.Drawing.Size(48, 20);
            this.nupHourlyUpload.TabIndex = 2;
            this.nupHourlyUpload.Value = new decimal(new int[] { 7, 0, 0, 0 });
            this.nupHourlyUpload.ValueChanged += new System.EventHandler(this.nupHourlyUpload_ValueChanged);
            // 
            // nupTrackingFile
            // 
            this.nupTrackingFile.Location = new System.Drawing.Point(320, 196);
            this.nupTrackingFile.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nupTrackingFile.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nupTrackingFile.Name = "nupTrackingFile";
            this.nupTrackingFile.Size = new System.Drawing.Size(48, 20);
            this.nupTrackingFile.TabIndex = 6;
            this.nupTrackingFile.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.nupTrackingFile.ValueChanged += new System.EventHandler(this.nupTrackingFile_ValueChanged);
            // 
            // nupGCIURetention
            // 
            this.nupGCIURetention.Location = new System.Drawing.Point(320, 228);
            this.nupGCIURetention.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nupGCIURetention.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
            this.nupGCIURetention.Name = "nupGCIURetention";
            this.nupGCIURetention.Size = new System.Drawing.Size(48, 20);
            this.nupGCIURetention.TabIndex = 7;
            this.nupGCIURetention.Value = new decimal(new int[] { 7, 0, 0, 0 });
            this.nupGCIURetention.ValueChanged += new System.EventHandler(this.nupGCIURetention_ValueChanged);
            // 
            // nupTimeLapseToForceUpload
            // 
            this.nupTimeLapseToForceUpload.Location = new System.Drawing.Point(320, 260);
            this.nupTimeLapseToForceUpload.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.nupTimeLapseToForceUpload.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupTimeLapseToForceUpload.Name = "nupTimeLapseToForceUpload";
            this.nupTimeLapseToForceUpload.Size = new System.Drawing.Size(48, 20);
            this.nupTimeLapseToForceUpload.TabIndex = 9;
            this.nupTimeLapseToForceUpload.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(138, 263);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Time Lapse To Force Upload (hours)";
            // 
            // lblBufferRetention
            // 
            this.lblBufferRetention.AutoSize = true;
            this.lblBufferRetention.Location = new System.Drawing.Point(174, 295);
            this.lblBufferRetention.Name = "lblBufferRetention";
            this.lblBufferRetention.Size = new System.Drawing.Size(144, 13);
            this.lblBufferRetention.TabIndex = 11;
            this.lblBufferRetention.Text = "Label Buffer Retention (days)";
            // 
            // labelBufferRetentionNumericBox
            // 
            this.labelBufferRetentionNumericBox.Location = new System.Drawing.Point(320, 292);
            this.labelBufferRetentionNumericBox.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.labelBufferRetentionNumericBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.labelBufferRetentionNumericBox.Name = "labelBufferRetentionNumericBox";
            this.labelBufferRetentionNumericBox.Size = new System.Drawing.Size(48, 20);
            this.labelBufferRetentionNumericBox.TabIndex = 12;
            this.labelBufferRetentionNumericBox.Value = new decimal(new int[] { 3, 0, 0, 0 });
            this.labelBufferRetentionNumericBox.ValueChanged += new System.EventHandler(this.labelBufferRetentionNumericBox_ValueChanged);
            // 
            // chkPerformDateTimeSync
            // 
            this.chkPerformDateTimeSync.AutoSize = true;
            this.chkPerformDateTimeSync.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPerformDateTimeSync.Location = new System.Drawing.Point(397, 69);
            this.chkPerformDateTimeSync.Name = "chkPerformDateTimeSync";
            this.chkPerformDateTimeSync.Size = new System.Drawing.Size(134, 17);
            this.chkPerformDateTimeSync.TabIndex = 13;
            this.chkPerformDateTimeSync.Text = "Perform Datetime Sync";
            this.chkPerformDateTimeSync.UseVisualStyleBackColor = true;
            this.chkPerformDateTimeSync.CheckedChanged += new System.EventHandler(this.chkPerformDateTimeSync_CheckedChanged);
            // 
            // nupTranLogRetPrdSelect
            // 
            this.nupTranLogRetPrdSelect.Location = new System.Drawing.Point(320, 324);
            this.nupTranLogRetPrdSelect.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.nupTranLogRetPrdSelect.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupTranLogRetPrdSelect.Name = "nupTranLogRetPrdSelect";
            this.nupTranLogRetPrdSelect.Size = new System.Drawing.Size(48, 20);
            this.nupTranLogRetPrdSelect.TabIndex = 15;
            this.nupTranLogRetPrdSelect.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblTranLogRetPrd
            // 
            this.lblTranLogRetPrd.AutoSize = true;
            this.lblTranLogRetPrd.Location = new System.Drawing.Point(121, 327);
            this.lblTranLogRetPrd.Name = "lblTranLogRetPrd";
            this.lblTranLogRetPrd.Size = new System.Drawing.Size(197, 13);
            this.lblTranLogRetPrd.TabIndex = 14;
            this.lblTranLogRetPrd.Text = "Transaction Log Retention Period (days)";
            // 
            // chkTranCapt
            // 
            this.chkTranCapt.AutoSize = true;
            this.chkTranCapt.Location = new System.Drawing.Point(402, 326);
            this.chkTranCapt.Name = "chkTranCapt";
            this.chkTranCapt.Size = new System.Drawing.Size(122, 17);
            this.chkTranCapt.TabIndex = 24;
            this.chkTranCapt.Text = "Transaction Capture";
            this.chkTranCapt.UseVisualStyleBackColor = true;
            this.chkTranCapt.CheckedChanged += new System.EventHandler(this.chkTranCapt_CheckedChanged);
            // 
            // chkTransDateTime
            // 
            this.chkTransDateTime.AutoSize = true;
            this.chkTransDateTime.Enabled = false;
            this.chkTransDateTime.Location = new System.Drawing.Point(402, 351);
            this.chkTransDateTime.Margin = new System.Windows.Forms.Padding(2);
            this.chkTransDateTime.Name = "chkTransDateTime";
            this.chkTransDateTime.Size = new System.Drawing.Size(131, 17);
            this.chkTransDateTime.TabIndex = 25;
            this.chkTransDateTime.Text = "Transaction DateTime";
            this.chkTransDateTime.UseVisualStyleBackColor = true;
            this.chkTransDateTime.CheckedChanged += new System.EventHandler(this.chkTransDateTime_CheckedChanged);
            // 
            // btnTransactionBufferSetting
            // 
            this.btnTransactionBufferSetting.Location = new System.Drawing.Point(141, 356);
            this.btnTransactionBufferSetting.Name = "btnTransactionBufferSetting";
            this.btnTransactionBufferSetting.Size = new System.Drawing.Size(177, 25);
            this.btnTransactionBufferSetting.TabIndex = 26;
            this.btnTransactionBufferSetting.Text = "Transaction Buffer Setting";
            this.btnTransactionBufferSetting.UseVisualStyleBackColor = true;
            this.btnTransactionBufferSetting.Click += new System.EventHandler(this.btnTransactionBufferSetting_Click);
            // 
            // chkAnalytics
            // 
            this.chkAnalytics.AutoSize = true;
            this.chkAnalytics.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAnalytics.Location = new System.Drawing.Point(463, 100);
            this.chkAnalytics.Name = "chkAnalytics";
            this.chkAnalytics.Size = new System.Drawing.Size(68, 17);
            this.chkAnalytics.TabIndex = 27;
            this.chkAnalytics.Text = "Analytics";
            this.chkAnalytics.UseVisualStyleBackColor = true;
            this.chkAnalytics.CheckedChanged += new System.EventHandler(this.chkAnalytics_CheckedChanged);
            // 
            // ucAdvancedSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.chkAnalytics);
            this.Controls.Add(this.btnTransactionBufferSetting);
            this.Controls.Add(this.chkTransDateTime);
            this.Controls.Add(this.chkTranCapt);
            this.Controls.Add(this.nupTranLogRetPrdSelect);
            this.Controls.Add(this.lblTranLogRetPrd);
            this.Controls.Add(this.chkPerformDateTimeSync);
            this.Controls.Add(this.labelBufferRetentionNumericBox);
            this.Controls.Add(this.lblBufferRetention);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nupTimeLapseToForceUpload);
            this.Controls.Add(this.nupGCIURetention);
            this.Controls.Add(this.nupTrackingFile);
            this.Controls.Add(this.nupHourlyUpload);
            this.Controls.Add(this.nupCommCheck);
            this.Controls.Add(this.nupCommLogging);
            this.Controls.Add(this.nupGroundHourlyUpload);
            this.Controls.Add(this.nupExpressHourlyUpload);
            this.Controls.Add(this.lbGCIURetention);
            this.Controls.Add(this.lbTrackingFileRetention);
            this.Controls.Add(this.lbGroundHourlyUpload);
            this.Controls.Add(this.lbCommLogging);
            this.Controls.Add(this.lbCommCheck);
            this.Controls.Add(this.lbHourlyUpload);
            this.Controls.Add(this.lbExpressHourlyUploadINterval);
            this.Name = "ucAdvancedSettings";
            this.Size = new System.Drawing.Size(620, 384);
            this.Load += new System.EventHandler(this.ucAdvancedSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nupExpressHourlyUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupGroundHourlyUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCommLogging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCommCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupHourlyUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTrackingFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupGCIURetention)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTimeLapseToForceUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBufferRetentionNumericBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupTranLogRetPrdSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbExpressHourlyUploadINterval;
        private System.Windows.Forms.Label lbHourlyUpload;
        private System.Windows.Forms.Label lbCommCheck;
        private System.Windows.Forms.Label lbCommLogging;
        private System.Windows.Forms.Label lbGroundHourlyUpload;
        private System.Windows.Forms.Label lbTrackingFileRetention;
        private System.Windows.Forms.Label lbGCIURetention;
        private System.Windows.Forms.NumericUpDown nupExpressHourlyUpload;
        private System.Windows.Forms.NumericUpDown nupGroundHourlyUpload;
        private System.Windows.Forms.NumericUpDown nupCommLogging;
        private System.Windows.Forms.NumericUpDown nupCommCheck;
        private System.Windows.Forms.NumericUpDown nupHourlyUpload;
        private System.Windows.Forms.NumericUpDown nupTrackingFile;
        private System.Windows.Forms.NumericUpDown nupGCIURetention;
        private System.Windows.Forms.NumericUpDown nupTimeLapseToForceUpload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBufferRetention;
        private System.Windows.Forms.NumericUpDown labelBufferRetentionNumericBox;
        private System.Windows.Forms.CheckBox chkPerformDateTimeSync;
        private System.Windows.Forms.NumericUpDown nupTranLogRetPrdSelect;
        private System.Windows.Forms.Label lblTranLogRetPrd;
        private System.Windows.Forms.CheckBox chkTranCapt;
        private System.Windows.Forms.CheckBox chkTransDateTime;
        private System.Windows.Forms.Button btnTransactionBufferSetting;
        private System.Windows.Forms.CheckBox chkAnalytics;
    }
}
