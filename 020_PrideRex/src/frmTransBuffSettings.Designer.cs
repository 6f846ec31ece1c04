namespace PrideRex
{
    partial class frmTransBuffSettings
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
            this.grpBufferSize = new System.Windows.Forms.GroupBox();
            this.rdoSmall = new System.Windows.Forms.RadioButton();
            this.rdoMedium = new System.Windows.Forms.RadioButton();
            this.rdoLarge = new System.Windows.Forms.RadioButton();
            this.rdoExtraLarge = new System.Windows.Forms.RadioButton();
            this.rdoCustom = new System.Windows.Forms.RadioButton();
            this.txtCustom = new System.Windows.Forms.TextBox();
            this.btnWizard = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpBufferSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBufferSize
            // 
            this.grpBufferSize.Controls.Add(this.rdoSmall);
            this.grpBufferSize.Controls.Add(this.rdoMedium);
            this.grpBufferSize.Controls.Add(this.rdoLarge);
            this.grpBufferSize.Controls.Add(this.rdoExtraLarge);
            this.grpBufferSize.Controls.Add(this.rdoCustom);
            this.grpBufferSize.Controls.Add(this.txtCustom);
            this.grpBufferSize.Location = new System.Drawing.Point(12, 12);
            this.grpBufferSize.Name = "grpBufferSize";
            this.grpBufferSize.Size = new System.Drawing.Size(300, 160);
            this.grpBufferSize.TabIndex = 0;
            this.grpBufferSize.TabStop = false;
            this.grpBufferSize.Text = "Transaction Buffer Size";
            // 
            // rdoSmall
            // 
            this.rdoSmall.Location = new System.Drawing.Point(16, 20);
            this.rdoSmall.Name = "rdoSmall";
            this.rdoSmall.Size = new System.Drawing.Size(200, 22);
            this.rdoSmall.TabIndex = 0;
            this.rdoSmall.Text = "Small (10000)";
            // 
            // rdoMedium
            // 
            this.rdoMedium.Location = new System.Drawing.Point(16, 46);
            this.rdoMedium.Name = "rdoMedium";
            this.rdoMedium.Size = new System.Drawing.Size(200, 22);
            this.rdoMedium.TabIndex = 1;
            this.rdoMedium.Text = "Medium (100000)";
            // 
            // rdoLarge
            // 
            this.rdoLarge.Location = new System.Drawing.Point(16, 72);
            this.rdoLarge.Name = "rdoLarge";
            this.rdoLarge.Size = new System.Drawing.Size(200, 22);
            this.rdoLarge.TabIndex = 2;
            this.rdoLarge.Text = "Large (300000)";
            // 
            // rdoExtraLarge
            // 
            this.rdoExtraLarge.Location = new System.Drawing.Point(16, 98);
            this.rdoExtraLarge.Name = "rdoExtraLarge";
            this.rdoExtraLarge.Size = new System.Drawing.Size(200, 22);
            this.rdoExtraLarge.TabIndex = 3;
            this.rdoExtraLarge.Text = "Extra Large (3000000)";
            // 
            // rdoCustom
            // 
            this.rdoCustom.Enabled = false;
            this.rdoCustom.Location = new System.Drawing.Point(16, 124);
            this.rdoCustom.Name = "rdoCustom";
            this.rdoCustom.Size = new System.Drawing.Size(80, 22);
            this.rdoCustom.TabIndex = 4;
            this.rdoCustom.Text = "Custom";
            this.rdoCustom.CheckedChanged += new System.EventHandler(this.rdoCustom_CheckedChanged);
            // 
            // txtCustom
            // 
            this.txtCustom.Enabled = false;
            this.txtCustom.Location = new System.Drawing.Point(100, 124);
            this.txtCustom.MaxLength = 10;
            this.txtCustom.Name = "txtCustom";
            this.txtCustom.Size = new System.Drawing.Size(100, 20);
            this.txtCustom.TabIndex = 5;
            // 
            // btnWizard
            // 
            this.btnWizard.Location = new System.Drawing.Point(12, 184);
            this.btnWizard.Name = "btnWizard";
            this.btnWizard.Size = new System.Drawing.Size(90, 23);
            this.btnWizard.TabIndex = 1;
            this.btnWizard.Text = "Wizard...";
            this.btnWizard.Click += new System.EventHandler(this.btnWizard_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(156, 184);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            // 
            // frmTransBuffSettings
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 219);
            this.Controls.Add(this.grpBufferSize);
            this.Controls.Add(this.btnWizard);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransBuffSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transaction Buffer Setting";
            this.grpBufferSize.ResumeLayout(false);
            this.grpBufferSize.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBufferSize;
        private System.Windows.Forms.RadioButton rdoSmall;
        private System.Windows.Forms.RadioButton rdoMedium;
        private System.Windows.Forms.RadioButton rdoLarge;
        private System.Windows.Forms.RadioButton rdoExtraLarge;
        private System.Windows.Forms.RadioButton rdoCustom;
        private System.Windows.Forms.TextBox txtCustom;
        private System.Windows.Forms.Button btnWizard;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
