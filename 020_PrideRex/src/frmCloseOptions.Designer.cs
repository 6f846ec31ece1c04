namespace PrideRex
{
    partial class frmCloseOptions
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
            this.ddCloseMeterNumbers = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comSmart = new System.Windows.Forms.ComboBox();
            this.comFreight = new System.Windows.Forms.ComboBox();
            this.comGround = new System.Windows.Forms.ComboBox();
            this.lblAgeOfShipment = new System.Windows.Forms.Label();
            this.comExpress = new System.Windows.Forms.ComboBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.txtSmartPost = new System.Windows.Forms.TextBox();
            this.lSmartPost = new System.Windows.Forms.Label();
            this.txtGroundAutoClose = new System.Windows.Forms.TextBox();
            this.lGround = new System.Windows.Forms.Label();
            this.txtFreight = new System.Windows.Forms.TextBox();
            this.lFreight = new System.Windows.Forms.Label();
            this.lExpress = new System.Windows.Forms.Label();
            this.txtExpressAutoClose = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.lblMeter = new System.Windows.Forms.Label();
            this.lbCloseMaster = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ddCloseMeterNumbers
            // 
            this.ddCloseMeterNumbers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddCloseMeterNumbers.FormattingEnabled = true;
            this.ddCloseMeterNumbers.Location = new System.Drawing.Point(104, 14);
            this.ddCloseMeterNumbers.Name = "ddCloseMeterNumbers";
            this.ddCloseMeterNumbers.Size = new System.Drawing.Size(121, 21);
            this.ddCloseMeterNumbers.TabIndex = 0;
            this.ddCloseMeterNumbers.SelectionChangeCommitted += new System.EventHandler(this.ddCloseMeterNumbers_SelectionChangeCommitted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comSmart);
            this.groupBox1.Controls.Add(this.comFreight);
            this.groupBox1.Controls.Add(this.comGround);
            this.groupBox1.Controls.Add(this.lblAgeOfShipment);
            this.groupBox1.Controls.Add(this.comExpress);
            this.groupBox1.Controls.Add(this.lblTime);
            this.groupBox1.Controls.Add(this.txtSmartPost);
            this.groupBox1.Controls.Add(this.lSmartPost);
            this.groupBox1.Controls.Add(this.txtGroundAutoClose);
            this.groupBox1.Controls.Add(this.lGround);
            this.groupBox1.Controls.Add(this.txtFreight);
            this.groupBox1.Controls.Add(this.lFreight);
            this.groupBox1.Controls.Add(this.lExpress);
            this.groupBox1.Controls.Add(this.txtExpressAutoClose);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(16, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 207);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auto Close Options";
            // 
            // comSmart
            // 
            this.comSmart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comSmart.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comSmart.FormattingEnabled = true;
            this.comSmart.Items.AddRange(new object[] {
            "Current Ship Day",
            "Previous Day",
            "2 Days Old",
            "3 Days Old",
            "4 Days Old"});
            this.comSmart.SelectedIndex = 0;
            this.comSmart.Location = new System.Drawing.Point(193, 169);
            this.comSmart.Name = "comSmart";
            this.comSmart.Size = new System.Drawing.Size(121, 21);
            this.comSmart.TabIndex = 8;
            // 
            // comFreight
            // 
            this.comFreight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comFreight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comFreight.FormattingEnabled = true;
            this.comFreight.Items.AddRange(new object[] {
            "Current Ship Day",
            "Previous Day",
            "2 Days Old",
            "3 Days Old",
            "4 Days Old"});
            this.comFreight.SelectedIndex = 0;
            this.comFreight.Location = new System.Drawing.Point(193, 127);
            this.comFreight.Name = "comFreight";
            this.comFreight.Size = new System.Drawing.Size(121, 21);
            this.comFreight.TabIndex = 6;
            // 
            // comGround
            // 
            this.comGround.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comGround.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comGround.FormattingEnabled = true;
            this.comGround.Items.AddRange(new object[] {
            "Current Ship Day",
            "Previous Day",
            "2 Days Old",
            "3 Days Old",
            "4 Days Old"});
            this.comGround.SelectedIndex = 0;
            this.comGround.Location = new System.Drawing.Point(193, 85);
            this.comGround.Name = "comGround";
            this.comGround.Size = new System.Drawing.Size(121, 21);
            this.comGround.TabIndex = 4;
            // 
            // lblAgeOfShipment
            // 
            this.lblAgeOfShipment.AutoEllipsis = true;
            this.lblAgeOfShipment.AutoSize = true;
            this.lblAgeOfShipment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblAgeOfShipment.ForeColor = System.Drawing.Color.Black;
            this.lblAgeOfShipment.Location = new System.Drawing.Point(193, 23);
            this.lblAgeOfShipment.Name = "lblAgeOfShipment";
            this.lblAgeOfShipment.Size = new System.Drawing.Size(90, 13);
            this.lblAgeOfShipment.TabIndex = 12;
            this.lblAgeOfShipment.Text = "Age Of Shipment:";
            // 
            // comExpress
            // 
            this.comExpress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comExpress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.comExpress.FormattingEnabled = true;
            this.comExpress.Items.AddRange(new object[] {
            "Current Ship Day",
            "Previous Day",
            "2 Days Old",
            "3 Days Old",
            "4 Days Old"});
            this.comExpress.SelectedIndex = 0;
            this.comExpress.Location = new System.Drawing.Point(193, 43);
            this.comExpress.Name = "comExpress";
            this.comExpress.Size = new System.Drawing.Size(121, 21);
            this.comExpress.TabIndex = 2;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTime.ForeColor = System.Drawing.Color.Black;
            this.lblTime.Location = new System.Drawing.Point(73, 23);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(33, 13);
            this.lblTime.TabIndex = 10;
            this.lblTime.Text = "Time:";
            // 
            // txtSmartPost
            // 
            this.txtSmartPost.Location = new System.Drawing.Point(76, 170);
            this.txtSmartPost.Name = "txtSmartPost";
            this.txtSmartPost.Size = new System.Drawing.Size(100, 20);
            this.txtSmartPost.TabIndex = 7;
            this.txtSmartPost.Visible = false;
            // 
            // lSmartPost
            // 
            this.lSmartPost.AutoSize = true;
            this.lSmartPost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lSmartPost.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lSmartPost.Location = new System.Drawing.Point(11, 172);
            this.lSmartPost.Name = "lSmartPost";
            this.lSmartPost.Size = new System.Drawing.Size(58, 13);
            this.lSmartPost.TabIndex = 6;
            this.lSmartPost.Text = "Smart Post";
            this.lSmartPost.Visible = false;
            // 
            // txtGroundAutoClose
            // 
            this.txtGroundAutoClose.Location = new System.Drawing.Point(76, 86);
            this.txtGroundAutoClose.Name = "txtGroundAutoClose";
            this.txtGroundAutoClose.Size = new System.Drawing.Size(100, 20);
            this.txtGroundAutoClose.TabIndex = 3;
            this.txtGroundAutoClose.Visible = false;
            // 
            // lGround
            // 
            this.lGround.AutoSize = true;
            this.lGround.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lGround.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lGround.Location = new System.Drawing.Point(27, 88);
            this.lGround.Name = "lGround";
            this.lGround.Size = new System.Drawing.Size(42, 13);
            this.lGround.TabIndex = 1;
            this.lGround.Text = "Ground";
            this.lGround.Visible = false;
            // 
            // txtFreight
            // 
            this.txtFreight.Location = new System.Drawing.Point(76, 130);
            this.txtFreight.Name = "txtFreight";
            this.txtFreight.Size = new System.Drawing.Size(100, 20);
            this.txtFreight.TabIndex = 5;
            this.txtFreight.Visible = false;
            // 
            // lFreight
            // 
            this.lFreight.AutoSize = true;
            this.lFreight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFreight.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lFreight.Location = new System.Drawing.Point(8, 133);
            this.lFreight.Name = "lFreight";
            this.lFreight.Size = new System.Drawing.Size(61, 13);
            this.lFreight.TabIndex = 4;
            this.lFreight.Text = "LTL Freight";
            this.lFreight.Visible = false;
            // 
            // lExpress
            // 
            this.lExpress.AutoSize = true;
            this.lExpress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lExpress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lExpress.Location = new System.Drawing.Point(25, 46);
            this.lExpress.Name = "lExpress";
            this.lExpress.Size = new System.Drawing.Size(44, 13);
            this.lExpress.TabIndex = 3;
            this.lExpress.Text = "Express";
            // 
            // txtExpressAutoClose
            // 
            this.txtExpressAutoClose.Location = new System.Drawing.Point(76, 43);
            this.txtExpressAutoClose.Name = "txtExpressAutoClose";
            this.txtExpressAutoClose.Size = new System.Drawing.Size(100, 20);
            this.txtExpressAutoClose.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(16, 271);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(56, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(287, 271);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(57, 23);
            this.BtnCancel.TabIndex = 10;
            this.BtnCancel.Text = "Cancel";
            this.BtnCancel.UseVisualStyleBackColor = true;
            // 
            // lblMeter
            // 
            this.lblMeter.AutoSize = true;
            this.lblMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblMeter.Location = new System.Drawing.Point(59, 17);
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.Size = new System.Drawing.Size(39, 13);
            this.lblMeter.TabIndex = 4;
            this.lblMeter.Text = "Meter";
            // 
            // lbCloseMaster
            // 
            this.lbCloseMaster.AutoSize = true;
            this.lbCloseMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCloseMaster.ForeColor = System.Drawing.Color.Red;
            this.lbCloseMaster.Location = new System.Drawing.Point(17, 17);
            this.lbCloseMaster.Name = "lbCloseMaster";
            this.lbCloseMaster.Size = new System.Drawing.Size(45, 13);
            this.lbCloseMaster.TabIndex = 5;
            this.lbCloseMaster.Text = "Master";
            this.lbCloseMaster.Visible = false;
            // 
            // frmCloseOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(361, 307);
            this.Controls.Add(this.lbCloseMaster);
            this.Controls.Add(this.lblMeter);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ddCloseMeterNumbers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCloseOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Close Options Dialog";
            this.Load += new System.EventHandler(this.frmCloseOptions_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox ddCloseMeterNumbers;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtGroundAutoClose;
        private System.Windows.Forms.Label lGround;
        private System.Windows.Forms.Label lExpress;
        private System.Windows.Forms.TextBox txtExpressAutoClose;
        private System.Windows.Forms.Label lSmartPost;
        private System.Windows.Forms.TextBox txtFreight;
        private System.Windows.Forms.Label lFreight;
        private System.Windows.Forms.TextBox txtSmartPost;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Label lblMeter;
        private System.Windows.Forms.Label lbCloseMaster;
        private System.Windows.Forms.Label lblAgeOfShipment;
        private System.Windows.Forms.ComboBox comExpress;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.ComboBox comSmart;
        private System.Windows.Forms.ComboBox comFreight;
        private System.Windows.Forms.ComboBox comGround;
    }
}
