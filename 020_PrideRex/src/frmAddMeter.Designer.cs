namespace PrideRex
{
    partial class frmAddMeter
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
            this.lbMeterNumber = new System.Windows.Forms.Label();
            this.txtMeterNumber = new System.Windows.Forms.TextBox();
            this.lbAccountNumber = new System.Windows.Forms.Label();
            this.txtAccountNumber = new System.Windows.Forms.TextBox();
            this.lbCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.lbCountry = new System.Windows.Forms.Label();
            this.ddlCountry = new System.Windows.Forms.ComboBox();
            this.lbPostalCode = new System.Windows.Forms.Label();
            this.txtPostalCode = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbMeterNumber
            // 
            this.lbMeterNumber.Location = new System.Drawing.Point(12, 15);
            this.lbMeterNumber.Name = "lbMeterNumber";
            this.lbMeterNumber.Size = new System.Drawing.Size(110, 20);
            this.lbMeterNumber.TabIndex = 0;
            this.lbMeterNumber.Text = "Meter Number";
            // 
            // txtMeterNumber
            // 
            this.txtMeterNumber.Location = new System.Drawing.Point(128, 12);
            this.txtMeterNumber.MaxLength = 9;
            this.txtMeterNumber.Name = "txtMeterNumber";
            this.txtMeterNumber.Size = new System.Drawing.Size(180, 20);
            this.txtMeterNumber.TabIndex = 1;
            // 
            // lbAccountNumber
            // 
            this.lbAccountNumber.Location = new System.Drawing.Point(12, 41);
            this.lbAccountNumber.Name = "lbAccountNumber";
            this.lbAccountNumber.Size = new System.Drawing.Size(110, 20);
            this.lbAccountNumber.TabIndex = 2;
            this.lbAccountNumber.Text = "Account Number";
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Location = new System.Drawing.Point(128, 38);
            this.txtAccountNumber.MaxLength = 9;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Size = new System.Drawing.Size(180, 20);
            this.txtAccountNumber.TabIndex = 3;
            // 
            // lbCompanyName
            // 
            this.lbCompanyName.Location = new System.Drawing.Point(12, 67);
            this.lbCompanyName.Name = "lbCompanyName";
            this.lbCompanyName.Size = new System.Drawing.Size(110, 20);
            this.lbCompanyName.TabIndex = 4;
            this.lbCompanyName.Text = "Company Name";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(128, 64);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(180, 20);
            this.txtCompanyName.TabIndex = 5;
            // 
            // lbCountry
            // 
            this.lbCountry.Location = new System.Drawing.Point(12, 93);
            this.lbCountry.Name = "lbCountry";
            this.lbCountry.Size = new System.Drawing.Size(110, 20);
            this.lbCountry.TabIndex = 6;
            this.lbCountry.Text = "Country";
            // 
            // ddlCountry
            // 
            this.ddlCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCountry.Location = new System.Drawing.Point(128, 90);
            this.ddlCountry.Name = "ddlCountry";
            this.ddlCountry.Size = new System.Drawing.Size(180, 21);
            this.ddlCountry.TabIndex = 7;
            // 
            // lbPostalCode
            // 
            this.lbPostalCode.Location = new System.Drawing.Point(12, 120);
            this.lbPostalCode.Name = "lbPostalCode";
            this.lbPostalCode.Size = new System.Drawing.Size(110, 20);
            this.lbPostalCode.TabIndex = 8;
            this.lbPostalCode.Text = "Postal Code";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(128, 117);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(180, 20);
            this.txtPostalCode.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(152, 152);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(233, 152);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            // 
            // frmAddMeter
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 187);
            this.Controls.Add(this.lbMeterNumber);
            this.Controls.Add(this.txtMeterNumber);
            this.Controls.Add(this.lbAccountNumber);
            this.Controls.Add(this.txtAccountNumber);
            this.Controls.Add(this.lbCompanyName);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lbCountry);
            this.Controls.Add(this.ddlCountry);
            this.Controls.Add(this.lbPostalCode);
            this.Controls.Add(this.txtPostalCode);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddMeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Meter";
            this.Load += new System.EventHandler(this.frmAddMeter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbMeterNumber;
        private System.Windows.Forms.TextBox txtMeterNumber;
        private System.Windows.Forms.Label lbAccountNumber;
        private System.Windows.Forms.TextBox txtAccountNumber;
        private System.Windows.Forms.Label lbCompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label lbCountry;
        private System.Windows.Forms.ComboBox ddlCountry;
        private System.Windows.Forms.Label lbPostalCode;
        private System.Windows.Forms.TextBox txtPostalCode;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
