namespace PrideRex
{
    partial class frmDiscountOptions
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.chkExcludeED = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkExcludeBD = new System.Windows.Forms.CheckBox();
            this.chkDescountOptionsWithStandardRateTags = new System.Windows.Forms.CheckBox();
            this.chkDescountOptionsWithAlternateRateTags = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkExcludeED
            // 
            this.chkExcludeED.AutoSize = true;
            this.chkExcludeED.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkExcludeED.Location = new System.Drawing.Point(25, 23);
            this.chkExcludeED.Name = "chkExcludeED";
            this.chkExcludeED.Size = new System.Drawing.Size(151, 17);
            this.chkExcludeED.TabIndex = 0;
            this.chkExcludeED.Text = "Exclude Earned Discounts";
            this.chkExcludeED.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkExcludeBD);
            this.groupBox1.Controls.Add(this.chkExcludeED);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.Desktop;
            this.groupBox1.Location = new System.Drawing.Point(66, 7);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(213, 74);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Discount Options";
            // 
            // chkExcludeBD
            // 
            this.chkExcludeBD.AutoSize = true;
            this.chkExcludeBD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkExcludeBD.Location = new System.Drawing.Point(25, 46);
            this.chkExcludeBD.Name = "chkExcludeBD";
            this.chkExcludeBD.Size = new System.Drawing.Size(147, 17);
            this.chkExcludeBD.TabIndex = 0;
            this.chkExcludeBD.Text = "Exclude Bonus Discounts";
            this.chkExcludeBD.UseVisualStyleBackColor = true;
            this.chkExcludeBD.Visible = false;
            // 
            // chkDescountOptionsWithStandardRateTags
            // 
            this.chkDescountOptionsWithStandardRateTags.AutoSize = true;
            this.chkDescountOptionsWithStandardRateTags.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkDescountOptionsWithStandardRateTags.Location = new System.Drawing.Point(25, 89);
            this.chkDescountOptionsWithStandardRateTags.Name = "chkDescountOptionsWithStandardRateTags";
            this.chkDescountOptionsWithStandardRateTags.Size = new System.Drawing.Size(390, 17);
            this.chkDescountOptionsWithStandardRateTags.TabIndex = 0;
            this.chkDescountOptionsWithStandardRateTags.Text = "Use Discount Options with the Standard Rate Reply tags (34, 35, 36, 37 etc.)";
            this.chkDescountOptionsWithStandardRateTags.UseVisualStyleBackColor = true;
            // 
            // chkDescountOptionsWithAlternateRateTags
            // 
            this.chkDescountOptionsWithAlternateRateTags.AutoSize = true;
            this.chkDescountOptionsWithAlternateRateTags.ForeColor = System.Drawing.SystemColors.WindowText;
            this.chkDescountOptionsWithAlternateRateTags.Location = new System.Drawing.Point(25, 112);
            this.chkDescountOptionsWithAlternateRateTags.Name = "chkDescountOptionsWithAlternateRateTags";
            this.chkDescountOptionsWithAlternateRateTags.Size = new System.Drawing.Size(437, 17);
            this.chkDescountOptionsWithAlternateRateTags.TabIndex = 0;
            this.chkDescountOptionsWithAlternateRateTags.Text = "Use Discount Options with the Alternate Rate Reply tags (2854, 2855, 2856, 2857 etc.)";
            this.chkDescountOptionsWithAlternateRateTags.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(125, 147);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(215, 146);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmDiscountOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 178);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkDescountOptionsWithAlternateRateTags);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.chkDescountOptionsWithStandardRateTags);
            this.Name = "frmDiscountOptions";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "Rate Reply Content Options";
            this.Load += new System.EventHandler(this.frmDiscountOptions_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox chkExcludeED;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkExcludeBD;
        private System.Windows.Forms.CheckBox chkDescountOptionsWithStandardRateTags;
        private System.Windows.Forms.CheckBox chkDescountOptionsWithAlternateRateTags;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
