namespace PrideRex
{
    partial class ucShipperSettings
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbContactName = new System.Windows.Forms.Label();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.lbCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.lbDepartment = new System.Windows.Forms.Label();
            this.txtDepartment = new System.Windows.Forms.TextBox();
            this.lbAddress1 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lbAddress2 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lbCity = new System.Windows.Forms.Label();
            this.ddlCountry = new System.Windows.Forms.ComboBox();
            this.lbCountry = new System.Windows.Forms.Label();
            this.ddlState = new System.Windows.Forms.ComboBox();
            this.lbState = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.lblPhoneNumber = new System.Windows.Forms.Label();
            this.ddlTimeZones = new System.Windows.Forms.ComboBox();
            this.lbTimeZones = new System.Windows.Forms.Label();
            this.lbForceCloseTime = new System.Windows.Forms.Label();
            this.lbEmail = new System.Windows.Forms.Label();
            this.txtEmailAddress = new System.Windows.Forms.TextBox();
            this.txtFaxNumber = new System.Windows.Forms.TextBox();
            this.lbFaxNumber = new System.Windows.Forms.Label();
            this.txtPagerNumber = new System.Windows.Forms.TextBox();
            this.lbPager = new System.Windows.Forms.Label();
            this.txtOriginLocID = new System.Windows.Forms.TextBox();
            this.lbOriginLocID = new System.Windows.Forms.Label();
            this.txtPostalCode = new System.Windows.Forms.TextBox();
            this.lbPostalCode = new System.Windows.Forms.Label();
            this.lbCleanedPostal = new System.Windows.Forms.Label();
            this.txtCleanedPostal = new System.Windows.Forms.TextBox();
            this.btnRevert = new System.Windows.Forms.Button();
            this.chkMasterMeter = new System.Windows.Forms.CheckBox();
            this.chkMultipleMeters = new System.Windows.Forms.CheckBox();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.btnDeleteCurrent = new System.Windows.Forms.Button();
            this.lbAccountNumber = new System.Windows.Forms.Label();
            this.txtAccountNumber = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.chkOriginLocID = new System.Windows.Forms.CheckBox();
            this.lbTDAutoConfirmTime = new System.Windows.Forms.Label();
            this.txtTDAutoConfirmTime = new System.Windows.Forms.TextBox();
            this.lbTDAutoDeleteInterval = new System.Windows.Forms.Label();
            this.nupTDAutoDeleteInterval = new System.Windows.Forms.NumericUpDown();
            this.chkTDAutoConfirmTime = new System.Windows.Forms.CheckBox();
            this.gbTDAuto = new System.Windows.Forms.GroupBox();
            this.btnCloseOptions = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nupTDAutoDeleteInterval)).BeginInit();
            this.gbTDAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbContactName
            // 
            this.lbContactName.AutoSize = true;
            this.lbContactName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbContactName.Location = new System.Drawing.Point(16, 49);
            this.lbContactName.Name = "lbContactName";
            this.lbContactName.Size = new System.Drawing.Size(87, 13);
            this.lbContactName.TabIndex = 0;
            this.lbContactName.Text = "Contact Name";
            // 
            // txtContactName
            // 
            this.txtContactName.Location = new System.Drawing.Point(106, 46);
            this.txtContactName.MaxLength = 35;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(217, 20);
            this.txtContactName.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtContactName, "Required Field, cannot be left blank");
            this.txtContactName.Leave += new System.EventHandler(this.txtContactName_Leave);
            // 
            // lbCompanyName
            // 
            this.lbCompanyName.AutoSize = true;
            this.lbCompanyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCompanyName.Location = new System.Drawing.Point(9, 79);
            this.lbCompanyName.Name = "lbCompanyName";
            this.lbCompanyName.Size = new System.Drawing.Size(94, 13);
            this.lbCompanyName.TabIndex = 2;
            this.lbCompanyName.Text = "Company Name";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(106, 76);
            this.txtCompanyName.MaxLength = 35;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(217, 20);
            this.txtCompanyName.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtCompanyName, "Required Field, cannot be left blank");
            this.txtCompanyName.Leave += new System.EventHandler(this.txtCompanyName_Leave);
            // 
            // lbDepartment
            // 
            this.lbDepartment.AutoSize = true;
            this.lbDepartment.Location = new System.Drawing.Point(41, 109);
            this.lbDepartment.Name = "lbDepartment";
            this.lbDepartment.Size = new System.Drawing.Size(62, 13);
            this.lbDepartment.TabIndex = 4;
            this.lbDepartment.Text = "Department";
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(106, 106);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Size = new System.Drawing.Size(217, 20);
            this.txtDepartment.TabIndex = 5;
            this.txtDepartment.Leave += new System.EventHandler(this.txtDepartment_Leave);
            // 
            // lbAddress1
            // 
            this.lbAddress1.AutoSize = true;
            this.lbAddress1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAddress1.Location = new System.Drawing.Point(12, 138);
            this.lbAddress1.Name = "lbAddress1";
            this.lbAddress1.Size = new System.Drawing.Size(91, 13);
            this.lbAddress1.TabIndex = 6;
            this.lbAddress1.Text = "Address Line 1";
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(106, 135);
            this.txtAddress1.MaxLength = 35;
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(217, 20);
            this.txtAddress1.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtAddress1, "Required Field, cannot be left blank");
            this.txtAddress1.Leave += new System.EventHandler(this.txtAddress1_Leave);
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(106, 165);
            this.txtAddress2.MaxLength = 35;
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(217, 20);
            this.txtAddress2.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtAddress2, "Optional Field");
            this.txtAddress2.Leave += new System.EventHandler(this.txtAddress2_Leave);
            // 
            // lbAddress2
            // 
            this.lbAddress2.AutoSize = true;
            this.lbAddress2.Location = new System.Drawing.Point(26, 168);
            this.lbAddress2.Name = "lbAddress2";
            this.lbAddress2.Size = new System.Drawing.Size(77, 13);
            this.lbAddress2.TabIndex = 9;
            this.lbAddress2.Text = "Address Line 2";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(106, 195);
            this.txtCity.MaxLength = 35;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(217, 20);
            this.txtCity.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtCity, "Required Field, cannot be left blank");
            this.txtCity.Leave += new System.EventHandler(this.txtCity_Leave);
            // 
            // lbCity
            // 
            this.lbCity.AutoSize = true;
            this.lbCity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCity.Location = new System.Drawing.Point(75, 198);
            this.lbCity.Name = "lbCity";
            this.lbCity.Size = new System.Drawing.Size(28, 13);
            this.lbCity.TabIndex = 11;
            this.lbCity.Text = "City";
            // 
            // ddlCountry
            // 
            this.ddlCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCountry.FormattingEnabled = true;
            this.ddlCountry.Location = new System.Drawing.Point(106, 225);
            this.ddlCountry.Name = "ddlCountry";
            this.ddlCountry.Size = new System.Drawing.Size(204, 21);
            this.ddlCountry.TabIndex = 9;
            this.ddlCountry.SelectionChangeCommitted += new System.EventHandler(this.ddlCountry_SelectionChangeCommitted);
            // 
            // lbCountry
            // 
            this.lbCountry.AutoSize = true;
            this.lbCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCountry.Location = new System.Drawing.Point(53, 228);
            this.lbCountry.Name = "lbCountry";
            this.lbCountry.Size = new System.Drawing.Size(50, 13);
            this.lbCountry.TabIndex = 13;
            this.lbCountry.Text = "Country";
            // 
            // ddlState
            // 
            this.ddlState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlState.FormattingEnabled = true;
            this.ddlState.Location = new System.Drawing.Point(106, 256);
            this.ddlState.Name = "ddlState";
            this.ddlState.Size = new System.Drawing.Size(204, 21);
            this.ddlState.TabIndex = 10;
            this.toolTip1.SetToolTip(this.ddlState, "ComboBox is editable, please select state or enter state name, required at least " +
        "Level 2 (Field Level) access");
            this.ddlState.SelectionChangeCommitted += new System.EventHandler(this.ddlState_SelectionChangeCommitted);
            // 
            // lbState
            // 
            this.lbState.AutoSize = true;
            this.lbState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbState.Location = new System.Drawing.Point(66, 258);
            this.lbState.Name = "lbState";
            this.lbState.Size = new System.Drawing.Size(37, 13);
            this.lbState.TabIndex = 15;
            this.lbState.Text = "State";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(106, 318);
            this.txtPhoneNumber.MaxLength = 14;
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(100, 20);
            this.txtPhoneNumber.TabIndex = 14;
            this.toolTip1.SetToolTip(this.txtPhoneNumber, "Required Field, cannot be left blank, Characters and Numbers only, no brackets or" +
        " dashes");
            this.txtPhoneNumber.Leave += new System.EventHandler(this.txtPhoneNumber_Leave);
            // 
            // lblPhoneNumber
            // 
            this.lblPhoneNumber.AutoSize = true;
            this.lblPhoneNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPhoneNumber.Location = new System.Drawing.Point(13, 318);
            this.lblPhoneNumber.Name = "lblPhoneNumber";
            this.lblPhoneNumber.Size = new System.Drawing.Size(90, 13);
            this.lblPhoneNumber.TabIndex = 17;
            this.lblPhoneNumber.Text = "Phone Number";
            // 
            // ddlTimeZones
            // 
            this.ddlTimeZones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlTimeZones.FormattingEnabled = true;
            this.ddlTimeZones.Location = new System.Drawing.Point(106, 345);
            this.ddlTimeZones.Name = "ddlTimeZones";
            this.ddlTimeZones.Size = new System.Drawing.Size(301, 21);
            this.ddlTimeZones.TabIndex = 16;
            this.toolTip1.SetToolTip(this.ddlTimeZones, "Please select one Time Zone from the list");
            this.ddlTimeZones.SelectedIndexChanged += new System.EventHandler(this.ddlTimeZones_SelectedIndexChanged);
            // 
            // lbTimeZones
            // 
            this.lbTimeZones.AutoSize = true;
            this.lbTimeZones.Location = new System.Drawing.Point(15, 346);
            this.lbTimeZones.Name = "lbTimeZones";
            this.lbTimeZones.Size = new System.Drawing.Size(88, 13);
            this.lbTimeZones.TabIndex = 19;
            this.lbTimeZones.Text = "Meter Time Zone";
            // 
            // lbForceCloseTime
            // 
            this.lbForceCloseTime.AutoSize = true;
            this.lbForceCloseTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbForceCloseTime.Location = new System.Drawing.Point(32, 380);
            this.lbForceCloseTime.Name = "lbForceCloseTime";
            this.lbForceCloseTime.Size = new System.Drawing.Size(69, 13);
            this.lbForceCloseTime.TabIndex = 21;
            this.lbForceCloseTime.Text = "Close Time";
            // 
            // lbEmail
            // 
            this.lbEmail.AutoSize = true;
            this.lbEmail.Location = new System.Drawing.Point(30, 408);
            this.lbEmail.Name = "lbEmail";
            this.lbEmail.Size = new System.Drawing.Size(73, 13);
            this.lbEmail.TabIndex = 22;
            this.lbEmail.Text = "Email Address";
            // 
            // txtEmailAddress
            // 
            this.txtEmailAddress.Location = new System.Drawing.Point(106, 404);
            this.txtEmailAddress.MaxLength = 120;
            this.txtEmailAddress.Name = "txtEmailAddress";
            this.txtEmailAddress.Size = new System.Drawing.Size(301, 20);
            this.txtEmailAddress.TabIndex = 18;
            this.txtEmailAddress.Leave += new System.EventHandler(this.txtEmailAddress_Leave);
            // 
            // txtFaxNumber
            // 
            this.txtFaxNumber.Location = new System.Drawing.Point(307, 428);
            this.txtFaxNumber.MaxLength = 14;
            this.txtFaxNumber.Name = "txtFaxNumber";
            this.txtFaxNumber.Size = new System.Drawing.Size(100, 20);
            this.txtFaxNumber.TabIndex = 19;
            this.txtFaxNumber.Visible = false;
            // 
            // lbFaxNumber
            // 
            this.lbFaxNumber.AutoSize = true;
            this.lbFaxNumber.Location = new System.Drawing.Point(240, 431);
            this.lbFaxNumber.Name = "lbFaxNumber";
            this.lbFaxNumber.Size = new System.Drawing.Size(64, 13);
            this.lbFaxNumber.TabIndex = 25;
            this.lbFaxNumber.Text = "Fax Number";
            this.lbFaxNumber.Visible = false;
            // 
            // txtPagerNumber
            // 
            this.txtPagerNumber.Location = new System.Drawing.Point(106, 429);
            this.txtPagerNumber.MaxLength = 14;
            this.txtPagerNumber.Name = "txtPagerNumber";
            this.txtPagerNumber.Size = new System.Drawing.Size(100, 20);
            this.txtPagerNumber.TabIndex = 20;
            this.txtPagerNumber.Leave += new System.EventHandler(this.txtPagerNumber_Leave);
            // 
            // lbPager
            // 
            this.lbPager.AutoSize = true;
            this.lbPager.Location = new System.Drawing.Point(26, 432);
            this.lbPager.Name = "lbPager";
            this.lbPager.Size = new System.Drawing.Size(75, 13);
            this.lbPager.TabIndex = 27;
            this.lbPager.Text = "Pager Number";
            // 
            // txtOriginLocID
            // 
            this.txtOriginLocID.Location = new System.Drawing.Point(307, 317);
            this.txtOriginLocID.MaxLength = 4;
            this.txtOriginLocID.Name = "txtOriginLocID";
            this.txtOriginLocID.Size = new System.Drawing.Size(100, 20);
            this.txtOriginLocID.TabIndex = 15;
            // 
            // lbOriginLocID
            // 
            this.lbOriginLocID.AutoSize = true;
            this.lbOriginLocID.Location = new System.Drawing.Point(233, 318);
            this.lbOriginLocID.Name = "lbOriginLocID";
            this.lbOriginLocID.Size = new System.Drawing.Size(69, 13);
            this.lbOriginLocID.TabIndex = 29;
            this.lbOriginLocID.Text = "Origin Loc ID";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(106, 287);
            this.txtPostalCode.MaxLength = 9;
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Size = new System.Drawing.Size(100, 20);
            this.txtPostalCode.TabIndex = 11;
            this.toolTip1.SetToolTip(this.txtPostalCode, "Required for US, C A and PR, maximum length  5 (US & PR), 6 (CA), Numbers and Cha" +
        "racters only, no dashes, requires at least Level 2 (Field Level) access");
            this.txtPostalCode.Leave += new System.EventHandler(this.txtPostalCode_Leave);
            // 
            // lbPostalCode
            // 
            this.lbPostalCode.AutoSize = true;
            this.lbPostalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPostalCode.Location = new System.Drawing.Point(28, 287);
            this.lbPostalCode.Name = "lbPostalCode";
            this.lbPostalCode.Size = new System.Drawing.Size(75, 13);
            this.lbPostalCode.TabIndex = 31;
            this.lbPostalCode.Text = "Postal Code";
            // 
            // lbCleanedPostal
            // 
            this.lbCleanedPostal.AutoSize = true;
            this.lbCleanedPostal.Location = new System.Drawing.Point(224, 289);
            this.lbCleanedPostal.Name = "lbCleanedPostal";
            this.lbCleanedPostal.Size = new System.Drawing.Size(78, 13);
            this.lbCleanedPostal.TabIndex = 32;
            this.lbCleanedPostal.Text = "Cleaned Postal";
            // 
            // txtCleanedPostal
            // 
            this.txtCleanedPostal.Location = new System.Drawing.Point(307, 286);
            this.txtCleanedPostal.MaxLength = 9;
            this.txtCleanedPostal.Name = "txtCleanedPostal";
            this.txtCleanedPostal.Size = new System.Drawing.Size(100, 20);
            this.txtCleanedPostal.TabIndex = 12;
            // 
            // btnRevert
            // 
            this.btnRevert.Location = new System.Drawing.Point(413, 286);
            this.btnRevert.Name = "btnRevert";
            this.btnRevert.Size = new System.Drawing.Size(51, 20);
            this.btnRevert.TabIndex = 13;
            this.btnRevert.Text = "Revert";
            this.btnRevert.UseVisualStyleBackColor = true;
            // 
            // chkMasterMeter
            // 
            this.chkMasterMeter.AutoSize = true;
            this.chkMasterMeter.Location = new System.Drawing.Point(347, 46);
            this.chkMasterMeter.Name = "chkMasterMeter";
            this.chkMasterMeter.Size = new System.Drawing.Size(88, 17);
            this.chkMasterMeter.TabIndex = 2;
            this.chkMasterMeter.Text = "Master Meter";
            this.chkMasterMeter.UseVisualStyleBackColor = true;
            this.chkMasterMeter.Click += new System.EventHandler(this.chkMasterMeter_Click);
            // 
            // chkMultipleMeters
            // 
            this.chkMultipleMeters.Location = new System.Drawing.Point(347, 62);
            this.chkMultipleMeters.Name = "chkMultipleMeters";
            this.chkMultipleMeters.Size = new System.Drawing.Size(186, 35);
            this.chkMultipleMeters.TabIndex = 4;
            this.chkMultipleMeters.Text = "Do not allow Multiple Meters per Account Number";
            this.chkMultipleMeters.UseVisualStyleBackColor = true;
            this.chkMultipleMeters.Click += new System.EventHandler(this.chkMultipleMeters_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(19, 13);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(101, 23);
            this.btnAddNew.TabIndex = 37;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnDeleteCurrent
            // 
            this.btnDeleteCurrent.Location = new System.Drawing.Point(135, 13);
            this.btnDeleteCurrent.Name = "btnDeleteCurrent";
            this.btnDeleteCurrent.Size = new System.Drawing.Size(101, 23);
            this.btnDeleteCurrent.TabIndex = 38;
            this.btnDeleteCurrent.Text = "Delete Current";
            this.btnDeleteCurrent.UseVisualStyleBackColor = true;
            this.btnDeleteCurrent.Click += new System.EventHandler(this.btnDeleteCurrent_Click);
            // 
            // lbAccountNumber
            // 
            this.lbAccountNumber.AutoSize = true;
            this.lbAccountNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAccountNumber.Location = new System.Drawing.Point(264, 13);
            this.lbAccountNumber.Name = "lbAccountNumber";
            this.lbAccountNumber.Size = new System.Drawing.Size(101, 13);
            this.lbAccountNumber.TabIndex = 39;
            this.lbAccountNumber.Text = "Account Number";
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Location = new System.Drawing.Point(371, 13);
            this.txtAccountNumber.MaxLength = 12;
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Size = new System.Drawing.Size(100, 20);
            this.txtAccountNumber.TabIndex = 40;
            this.txtAccountNumber.Leave += new System.EventHandler(this.txtAccountNumber_Leave);
            // 
            // chkOriginLocID
            // 
            this.chkOriginLocID.AutoSize = true;
            this.chkOriginLocID.Location = new System.Drawing.Point(413, 320);
            this.chkOriginLocID.Name = "chkOriginLocID";
            this.chkOriginLocID.Size = new System.Drawing.Size(15, 14);
            this.chkOriginLocID.TabIndex = 45;
            this.chkOriginLocID.UseVisualStyleBackColor = true;
            this.chkOriginLocID.CheckedChanged += new System.EventHandler(this.chkOriginLocID_CheckedChanged);
            // 
            // lbTDAutoConfirmTime
            // 
            this.lbTDAutoConfirmTime.AutoSize = true;
            this.lbTDAutoConfirmTime.Location = new System.Drawing.Point(1, 13);
            this.lbTDAutoConfirmTime.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbTDAutoConfirmTime.Name = "lbTDAutoConfirmTime";
            this.lbTDAutoConfirmTime.Size = new System.Drawing.Size(108, 13);
            this.lbTDAutoConfirmTime.TabIndex = 41;
            this.lbTDAutoConfirmTime.Text = "TD AutoConfirm Time";
            // 
            // txtTDAutoConfirmTime
            // 
            this.txtTDAutoConfirmTime.Location = new System.Drawing.Point(108, 10);
            this.txtTDAutoConfirmTime.Margin = new System.Windows.Forms.Padding(2);
            this.txtTDAutoConfirmTime.MaxLength = 4;
            this.txtTDAutoConfirmTime.Name = "txtTDAutoConfirmTime";
            this.txtTDAutoConfirmTime.Size = new System.Drawing.Size(32, 20);
            this.txtTDAutoConfirmTime.TabIndex = 42;
            this.txtTDAutoConfirmTime.Text = "0001";
            this.txtTDAutoConfirmTime.Leave += new System.EventHandler(this.txtTDAutoConfirmTime_Leave);
            // 
            // lbTDAutoDeleteInterval
            // 
            this.lbTDAutoDeleteInterval.AutoSize = true;
            this.lbTDAutoDeleteInterval.Location = new System.Drawing.Point(158, 13);
            this.lbTDAutoDeleteInterval.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbTDAutoDeleteInterval.Name = "lbTDAutoDeleteInterval";
            this.lbTDAutoDeleteInterval.Size = new System.Drawing.Size(116, 13);
            this.lbTDAutoDeleteInterval.TabIndex = 43;
            this.lbTDAutoDeleteInterval.Text = "TD AutoDelete Interval";
            // 
            // nupTDAutoDeleteInterval
            // 
            this.nupTDAutoDeleteInterval.Location = new System.Drawing.Point(274, 11);
            this.nupTDAutoDeleteInterval.Margin = new System.Windows.Forms.Padding(2);
            this.nupTDAutoDeleteInterval.Name = "nupTDAutoDeleteInterval";
            this.nupTDAutoDeleteInterval.Size = new System.Drawing.Size(37, 20);
            this.nupTDAutoDeleteInterval.TabIndex = 44;
            this.nupTDAutoDeleteInterval.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.nupTDAutoDeleteInterval.ValueChanged += new System.EventHandler(this.nupTDAutoDeleteInterval_ValueChanged);
            // 
            // chkTDAutoConfirmTime
            // 
            this.chkTDAutoConfirmTime.AutoSize = true;
            this.chkTDAutoConfirmTime.Location = new System.Drawing.Point(145, 14);
            this.chkTDAutoConfirmTime.Name = "chkTDAutoConfirmTime";
            this.chkTDAutoConfirmTime.Size = new System.Drawing.Size(15, 14);
            this.chkTDAutoConfirmTime.TabIndex = 46;
            this.chkTDAutoConfirmTime.UseVisualStyleBackColor = true;
            this.chkTDAutoConfirmTime.Visible = false;
            this.chkTDAutoConfirmTime.CheckedChanged += new System.EventHandler(this.chkTDAutoConfirmTime_CheckedChanged);
            // 
            // gbTDAuto
            // 
            this.gbTDAuto.Controls.Add(this.chkTDAutoConfirmTime);
            this.gbTDAuto.Controls.Add(this.nupTDAutoDeleteInterval);
            this.gbTDAuto.Controls.Add(this.lbTDAutoDeleteInterval);
            this.gbTDAuto.Controls.Add(this.txtTDAutoConfirmTime);
            this.gbTDAuto.Controls.Add(this.lbTDAutoConfirmTime);
            this.gbTDAuto.Location = new System.Drawing.Point(222, 367);
            this.gbTDAuto.Name = "gbTDAuto";
            this.gbTDAuto.Size = new System.Drawing.Size(315, 34);
            this.gbTDAuto.TabIndex = 48;
            this.gbTDAuto.TabStop = false;
            // 
            // btnCloseOptions
            // 
            this.btnCloseOptions.Location = new System.Drawing.Point(106, 375);
            this.btnCloseOptions.Name = "btnCloseOptions";
            this.btnCloseOptions.Size = new System.Drawing.Size(88, 23);
            this.btnCloseOptions.TabIndex = 49;
            this.btnCloseOptions.Text = "Close options";
            this.btnCloseOptions.UseVisualStyleBackColor = true;
            this.btnCloseOptions.Click += new System.EventHandler(this.btnCloseOptions_Click);
            // 
            // ucShipperSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnCloseOptions);
            this.Controls.Add(this.gbTDAuto);
            this.Controls.Add(this.chkOriginLocID);
            this.Controls.Add(this.txtAccountNumber);
            this.Controls.Add(this.lbAccountNumber);
            this.Controls.Add(this.btnDeleteCurrent);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.chkMultipleMeters);
            this.Controls.Add(this.chkMasterMeter);
            this.Controls.Add(this.btnRevert);
            this.Controls.Add(this.txtCleanedPostal);
            this.Controls.Add(this.lbCleanedPostal);
            this.Controls.Add(this.lbPostalCode);
            this.Controls.Add(this.txtPostalCode);
            this.Controls.Add(this.lbOriginLocID);
            this.Controls.Add(this.txtOriginLocID);
            this.Controls.Add(this.lbPager);
            this.Controls.Add(this.txtPagerNumber);
            this.Controls.Add(this.lbFaxNumber);
            this.Controls.Add(this.txtFaxNumber);
            this.Controls.Add(this.txtEmailAddress);
            this.Controls.Add(this.lbEmail);
            this.Controls.Add(this.lbForceCloseTime);
            this.Controls.Add(this.lbTimeZones);
            this.Controls.Add(this.ddlTimeZones);
            this.Controls.Add(this.lblPhoneNumber);
            this.Controls.Add(this.txtPhoneNumber);
            this.Controls.Add(this.lbState);
            this.Controls.Add(this.ddlState);
            this.Controls.Add(this.lbCountry);
            this.Controls.Add(this.ddlCountry);
            this.Controls.Add(this.lbCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lbAddress2);
            this.Controls.Add(this.txtAddress2);
            this.Controls.Add(this.txtAddress1);
            this.Controls.Add(this.lbAddress1);
            this.Controls.Add(this.txtDepartment);
            this.Controls.Add(this.lbDepartment);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.lbCompanyName);
            this.Controls.Add(this.txtContactName);
            this.Controls.Add(this.lbContactName);
            this.Name = "ucShipperSettings";
            this.Size = new System.Drawing.Size(563, 489);
            this.Load += new System.EventHandler(this.ucShipperSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nupTDAutoDeleteInterval)).EndInit();
            this.gbTDAuto.ResumeLayout(false);
            this.gbTDAuto.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbContactName;
        private System.Windows.Forms.TextBox txtContactName;
        private System.Windows.Forms.Label lbCompanyName;
        private System.Windows.Forms.TextBox txtCompanyName;
        private System.Windows.Forms.Label lbDepartment;
        private System.Windows.Forms.TextBox txtDepartment;
        private System.Windows.Forms.Label lbAddress1;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.Label lbAddress2;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lbCity;
        private System.Windows.Forms.ComboBox ddlCountry;
        private System.Windows.Forms.Label lbCountry;
        private System.Windows.Forms.ComboBox ddlState;
        private System.Windows.Forms.Label lbState;
        private System.Windows.Forms.TextBox txtPhoneNumber;
        private System.Windows.Forms.Label lblPhoneNumber;
        private System.Windows.Forms.ComboBox ddlTimeZones;
        private System.Windows.Forms.Label lbTimeZones;
        private System.Windows.Forms.Label lbForceCloseTime;
        private System.Windows.Forms.Label lbEmail;
        private System.Windows.Forms.TextBox txtEmailAddress;
        private System.Windows.Forms.TextBox txtFaxNumber;
        private System.Windows.Forms.Label lbFaxNumber;
        private System.Windows.Forms.TextBox txtPagerNumber;
        private System.Windows.Forms.Label lbPager;
        private System.Windows.Forms.TextBox txtOriginLocID;
        private System.Windows.Forms.Label lbOriginLocID;
        private System.Windows.Forms.TextBox txtPostalCode;
        private System.Windows.Forms.Label lbPostalCode;
        private System.Windows.Forms.Label lbCleanedPostal;
        private System.Windows.Forms.TextBox txtCleanedPostal;
        private System.Windows.Forms.Button btnRevert;
        private System.Windows.Forms.CheckBox chkMasterMeter;
        private System.Windows.Forms.CheckBox chkMultipleMeters;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnDeleteCurrent;
        private System.Windows.Forms.Label lbAccountNumber;
        private System.Windows.Forms.TextBox txtAccountNumber;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkOriginLocID;
        private System.Windows.Forms.Label lbTDAutoConfirmTime;
        private System.Windows.Forms.TextBox txtTDAutoConfirmTime;
        private System.Windows.Forms.Label lbTDAutoDeleteInterval;
        private System.Windows.Forms.NumericUpDown nupTDAutoDeleteInterval;
        private System.Windows.Forms.CheckBox chkTDAutoConfirmTime;
        private System.Windows.Forms.GroupBox gbTDAuto;
        private System.Windows.Forms.Button btnCloseOptions;

    }
}
