using System.Collections;
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenviRia;
using DorreVel;
using PrivaRix;

namespace PrideRex
{
    /// <summary>
    /// Summary description for frmReconcileOptions.
    /// </summary>
    public class frmReconcileOptions : Form
    {
        private System.Windows.Forms.ComboBox ddReconcileMeterNumbers;
        private System.Windows.Forms.ComboBox txtreconcileCountry;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chkshipTables;
        private System.Windows.Forms.Label lshipTables;
        private System.Windows.Forms.Label lexpressRates;
        private System.Windows.Forms.Label lgroundRates;
        private System.Windows.Forms.Label lspRates;
        private System.Windows.Forms.CheckBox chkexpressRates;
        private System.Windows.Forms.CheckBox chkgroundRates;
        private System.Windows.Forms.CheckBox chkspRates;
        private System.Windows.Forms.Label lFeatures;
        private System.Windows.Forms.CheckBox chktrkNum;
        private System.Windows.Forms.Label ltrkNum;
        private System.Windows.Forms.CheckBox chkFeatures;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button BtnCancel;
        private System.Windows.Forms.Label lblMeter;
        private System.Windows.Forms.Label lbReconcileMaster;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DataSet _dsCustomers;
        private Customer _customer;
        private CustomerDataComponent cdc = new CustomerDataComponent();
        private CountryDataComponent countrydc = new CountryDataComponent();        
        DataTable ReconcileStatusDataTable;
        ZenviRia.SystemSettingsTblDataComponent ssdc = new SystemSettingsTblDataComponent();
        private Customer _customer1;
        private AccessPrivilegeList _accessLevel = AccessPrivilegeList.UserView;
        private frmMain _frmmain;
        private dbGARLATO errorlogging = new dbGARLATO();
        private bool indexChanged = false;

        public AccessPrivilegeList AccessLevel
        {
            get
            {
                return _accessLevel;
            }
            set
            {
                _accessLevel = value;
            }
        }

        public DataSet CustomerDataset
        {
            get
            {
                return _dsCustomers;

            }

            set
            {
                _dsCustomers = value;
            }
        }

        public frmMain frmMainObject
        {
            set
            {
                _frmmain = value;
            }
        }

        public Customer CustomerData
        {
            get
            {
                return _customer;
            }

            set
            {
                _customer = value;
            }
        }

        public frmReconcileOptions()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.ddReconcileMeterNumbers = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkFeatures = new System.Windows.Forms.CheckBox();
            this.lFeatures = new System.Windows.Forms.Label();
            this.chkshipTables = new System.Windows.Forms.CheckBox();
            this.lshipTables = new System.Windows.Forms.Label();
            this.chktrkNum = new System.Windows.Forms.CheckBox();
            this.ltrkNum = new System.Windows.Forms.Label();
            this.lexpressRates = new System.Windows.Forms.Label();
            this.lgroundRates = new System.Windows.Forms.Label();
            this.lspRates = new System.Windows.Forms.Label();
            this.chkexpressRates = new System.Windows.Forms.CheckBox();
            this.chkgroundRates = new System.Windows.Forms.CheckBox();
            this.chkspRates = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.lblMeter = new System.Windows.Forms.Label();
            this.lbReconcileMaster = new System.Windows.Forms.Label();
            this.txtreconcileCountry = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtreconcileCountry
            // 
            this.txtreconcileCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtreconcileCountry.FormattingEnabled = true;
            this.txtreconcileCountry.Location = new System.Drawing.Point(86, 271);
            this.txtreconcileCountry.Name = "txtreconcileCountry";
            this.txtreconcileCountry.Size = new System.Drawing.Size(100, 23);
            this.txtreconcileCountry.TabIndex = 0;
            this.txtreconcileCountry.Visible = false;
            // 
            // ddReconcileMeterNumbers
            // 
            this.ddReconcileMeterNumbers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddReconcileMeterNumbers.FormattingEnabled = true;
            this.ddReconcileMeterNumbers.Location = new System.Drawing.Point(104, 14);
            this.ddReconcileMeterNumbers.Name = "ddReconcileMeterNumbers";
            this.ddReconcileMeterNumbers.Size = new System.Drawing.Size(121, 21);
            this.ddReconcileMeterNumbers.TabIndex = 0;
            this.ddReconcileMeterNumbers.SelectionChangeCommitted += new System.EventHandler(this.ddReconcileMeters_SelectionChangeCommitted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkFeatures);
            this.groupBox1.Controls.Add(this.lFeatures);
            this.groupBox1.Controls.Add(this.chkshipTables);
            this.groupBox1.Controls.Add(this.lshipTables);
            this.groupBox1.Controls.Add(this.chktrkNum);
            this.groupBox1.Controls.Add(this.ltrkNum);
            this.groupBox1.Controls.Add(this.lexpressRates);
            this.groupBox1.Controls.Add(this.lgroundRates);
            this.groupBox1.Controls.Add(this.lspRates);
            this.groupBox1.Controls.Add(this.chkexpressRates);
            this.groupBox1.Controls.Add(this.chkgroundRates);
            this.groupBox1.Controls.Add(this.chkspRates);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(16, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(328, 207);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data Elements";
            // 
            // chkFeatures
            // 
            this.chkFeatures.Location = new System.Drawing.Point(5, 153);
            this.chkFeatures.Name = "chkFeatures";
            this.chkFeatures.Size = new System.Drawing.Size(20, 20);
            this.chkFeatures.TabIndex = 7;
            // 
            // lFeatures
            // 
            this.lFeatures.AutoSize = true;
            this.lFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFeatures.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lFeatures.Location = new System.Drawing.Point(28, 155);
            this.lFeatures.Name = "lFeatures";
            this.lFeatures.Size = new System.Drawing.Size(48, 13);
            this.lFeatures.TabIndex = 6;
            this.lFeatures.Text = "Features";
            // 
            // chkshipTables
            // 
            this.chkshipTables.Location = new System.Drawing.Point(5, 103);
            this.chkshipTables.Name = "chkshipTables";
            this.chkshipTables.Size = new System.Drawing.Size(20, 20);
            this.chkshipTables.TabIndex = 3;
            // 
            // lshipTables
            // 
            this.lshipTables.AutoSize = true;
            this.lshipTables.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lshipTables.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lshipTables.Location = new System.Drawing.Point(28, 105);
            this.lshipTables.Name = "lshipTables";
            this.lshipTables.Size = new System.Drawing.Size(83, 13);
            this.lshipTables.TabIndex = 1;
            this.lshipTables.Text = "Shipping Tables";
            // 
            // chktrkNum
            // 
            this.chktrkNum.Location = new System.Drawing.Point(5, 128);
            this.chktrkNum.Name = "chktrkNum";
            this.chktrkNum.Size = new System.Drawing.Size(20, 20);
            this.chktrkNum.TabIndex = 5;
            // 
            // ltrkNum
            // 
            this.ltrkNum.AutoSize = true;
            this.ltrkNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ltrkNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ltrkNum.Location = new System.Drawing.Point(28, 130);
            this.ltrkNum.Name = "ltrkNum";
            this.ltrkNum.Size = new System.Drawing.Size(94, 13);
            this.ltrkNum.TabIndex = 4;
            this.ltrkNum.Text = "Tracking Numbers";
            // 
            // lexpressRates
            // 
            this.lexpressRates.AutoSize = true;
            this.lexpressRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lexpressRates.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lexpressRates.Location = new System.Drawing.Point(28, 55);
            this.lexpressRates.Name = "lexpressRates";
            this.lexpressRates.Size = new System.Drawing.Size(75, 13);
            this.lexpressRates.TabIndex = 3;
            this.lexpressRates.Text = "Express Rates";
            // 
            // lgroundRates
            // 
            this.lgroundRates.AutoSize = true;
            this.lgroundRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lgroundRates.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lgroundRates.Location = new System.Drawing.Point(28, 80);
            this.lgroundRates.Name = "lgroundRates";
            this.lgroundRates.Size = new System.Drawing.Size(73, 13);
            this.lgroundRates.TabIndex = 3;
            this.lgroundRates.Text = "Ground Rates";
            // 
            // lspRates
            // 
            this.lspRates.AutoSize = true;
            this.lspRates.Enabled = false;
            this.lspRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lspRates.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lspRates.Location = new System.Drawing.Point(28, 30);
            this.lspRates.Name = "lspRates";
            this.lspRates.Size = new System.Drawing.Size(86, 13);
            this.lspRates.TabIndex = 3;
            this.lspRates.Text = "SmartPost Rates";
            // 
            // chkexpressRates
            // 
            this.chkexpressRates.Location = new System.Drawing.Point(5, 53);
            this.chkexpressRates.Name = "chkexpressRates";
            this.chkexpressRates.Size = new System.Drawing.Size(20, 20);
            this.chkexpressRates.TabIndex = 1;
            // 
            // chkgroundRates
            // 
            this.chkgroundRates.Location = new System.Drawing.Point(5, 78);
            this.chkgroundRates.Name = "chkgroundRates";
            this.chkgroundRates.Size = new System.Drawing.Size(20, 20);
            this.chkgroundRates.TabIndex = 1;
            // 
            // chkspRates
            // 
            this.chkspRates.Location = new System.Drawing.Point(5, 28);
            this.chkspRates.Name = "chkspRates";
            this.chkspRates.Size = new System.Drawing.Size(20, 20);
            this.chkspRates.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(16, 271);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(56, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "OK";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            this.lblMeter.Location = new System.Drawing.Point(0, 0);
            this.lblMeter.Name = "lblMeter";
            this.lblMeter.Size = new System.Drawing.Size(100, 23);
            this.lblMeter.TabIndex = 6;
            // 
            // lbReconcileMaster
            // 
            this.lbReconcileMaster.AutoSize = true;
            this.lbReconcileMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbReconcileMaster.ForeColor = System.Drawing.Color.Black;
            this.lbReconcileMaster.Location = new System.Drawing.Point(17, 17);
            this.lbReconcileMaster.Name = "lbReconcileMaster";
            this.lbReconcileMaster.Size = new System.Drawing.Size(86, 13);
            this.lbReconcileMaster.TabIndex = 5;
            this.lbReconcileMaster.Text = "Meter Number";
            this.lbReconcileMaster.Visible = false;
            // 
            // frmReconcileOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(361, 307);
            this.Controls.Add(this.lbReconcileMaster);            
            this.Controls.Add(this.lblMeter);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ddReconcileMeterNumbers);
            this.Controls.Add(this.txtreconcileCountry);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReconcileOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configurable Reconcile Options";
            this.Load += new System.EventHandler(this.frmReconcileOptions_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private void PopulateMeters()
        {
            try
            {
                SystemSettingsTbl systemSettingsTbl = ssdc.getSystemSettingsTbl();
                CustomerDataset = cdc.getAllCustomers();
                ReconcileStatusDataTable = cdc.getAllReconcileStatus();
                ReconcileStatusDataTable.TableName = "ReconcileStatus";
                CustomerDataset.Tables.Add(ReconcileStatusDataTable);
                ddReconcileMeterNumbers.DataSource = null;
                ddReconcileMeterNumbers.Items.Clear();
                if (CustomerDataset != null && CustomerDataset.Tables.Count > 0 && CustomerDataset.Tables[0].Rows.Count > 0)
                {
                    ddReconcileMeterNumbers.ValueMember = DorreVel.CustomerColumns.MeterNbr.ToString();

                    ddReconcileMeterNumbers.DisplayMember = DorreVel.CustomerColumns.MeterNbr.ToString();
                    ddReconcileMeterNumbers.DataSource = CustomerDataset.Tables[0];
                    if (systemSettingsTbl.MasterMeterNbr.ToString().Length > 0)
                    {
                        int i = 0;
                        foreach (DataRowView view in ddReconcileMeterNumbers.Items)
                        {
                            
                            if(view.Row["MeterNbr"].ToString().IndexOf(systemSettingsTbl.MasterMeterNbr.ToString()) > -1)
                            {
                                ddReconcileMeterNumbers.SelectedValue = _customer.MeterNbr;
                                
                            }
                            i++;
                        }
                    }
                }
                CheckMasterMeter();
            }
            catch (Exception ex)
            {
                errorlogging.LogException("frmReconcileOptions::PopulateMeters()::" + "Exception message is " + ex.Message.ToString());
            }
        }



        private void PopulateCountries()
        {
            try
            {
                ArrayList countrylist = countrydc.getCountries();
                txtreconcileCountry.DataSource = countrylist;
                txtreconcileCountry.DisplayMember = DorreVel.CountryColumns.CountryName.ToString();
                txtreconcileCountry.ValueMember = DorreVel.CountryColumns.CountryCode.ToString();
                txtreconcileCountry.SelectedValue = _customer.OrigCntryCd;
            }
            catch (Exception ex)
            {
                errorlogging.LogException("frmReconcileOptions.cs::PopulateCountries()::" + "Exception message is " + ex.Message.ToString());
            }
        }

        private void ddReconcileMeters_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = _dsCustomers;
                CheckMasterMeter();
                
                _customer1 = cdc.getCustomerDetail(ddReconcileMeterNumbers.Text, ds);
                chkexpressRates.Checked = true;
                chkgroundRates.Checked = true;
                chkshipTables.Checked = true;
                chkshipTables.Enabled = false;
                lshipTables.Enabled = false;
                chkspRates.Checked = false;
                chktrkNum.Checked = true;
                chkFeatures.Checked = true;
                chkFeatures.Enabled = false;
                chkFeatures.Visible = true;
                lFeatures.Enabled = false;
                lFeatures.Visible = true;

                if (_customer1 != null)
                {
                    this.indexChanged = true;
                    if (_customer1.OrigCntryCd.Equals("US") || _customer1.OrigCntryCd.Equals("CA") || _customer1.OrigCntryCd.Equals("MX") )
                    {
                        if (_customer1.GroundEnabled == "Y")
                        {
                            chkgroundRates.Enabled = true;
                            chkgroundRates.Visible = true;
                            chkgroundRates.Checked = true;
                            lgroundRates.Enabled = true;
                            lgroundRates.Visible = true;
                        }
                        else
                        {
                            chkgroundRates.Enabled = false;
                            chkgroundRates.Visible = true;
                            chkgroundRates.Checked = false;
                            lgroundRates.Enabled = false;
                            lgroundRates.Visible = true;
                        }
                        chktrkNum.Enabled = true;
                        ltrkNum.Enabled = true;
                    }
                    else
                    {
                        chkgroundRates.Enabled = false;
                        chkgroundRates.Visible = false;
                        lgroundRates.Enabled = false;
                        lgroundRates.Visible = false;
                        chktrkNum.Enabled = false;
                        ltrkNum.Enabled = false;
                    }
                    if (_customer1.OrigCntryCd.Equals("US"))
                    {
                        if (_customer1.SmartPostEnabled == "Y")
                        {
                            lspRates.Enabled = true;
                            lspRates.Visible = true;
                            chkspRates.Visible = true;
                            chkspRates.Enabled = true;
                            chkspRates.Checked = true;
                        }
                        else
                        {
                            lspRates.Enabled = false;
                            lspRates.Visible = true;
                            chkspRates.Visible = true;
                            chkspRates.Enabled = false;
                        }
                    }
                    else
                    {
                        lspRates.Enabled = false;
                        lspRates.Visible = false;
                        chkspRates.Visible = false;
                        chkspRates.Enabled = false;
                    }

                    frmReconcileOptions _openData = new frmReconcileOptions();
                    _openData.CustomerData = _customer1;
                    DataTable dtReconcileFlags = _customer1.ReconcileFlags1;
                    DataView dv = null;
                    string _ExpressRates = "ExpressRates";
                    string _GroundRates = "GroundRates";
                    string _ShippingTables = "ShippingTables";
                    string _SmartpostRates = "SmartpostRates";
                    string _TrackingNumbers = "TrackingNumbers";
                    string _Features = "Features";

                    string filterExpression1;
                    filterExpression1 = DorreVel.ReconcileStatusColumns.MeterNumber.ToString() + "=" + _customer1.MeterNbr;
                    dv = new DataView(dtReconcileFlags, filterExpression1, DorreVel.ReconcileStatusColumns.MeterNumber.ToString(), DataViewRowState.CurrentRows);

                    int iExpressCount = cdc.GetReconcileEntriesCount(_customer1.MeterNbr, _ExpressRates);
                    int iGroundCount = cdc.GetReconcileEntriesCount(_customer1.MeterNbr, _GroundRates);
                    int iShippingCount = cdc.GetReconcileEntriesCount(_customer1.MeterNbr, _ShippingTables);
                    int iSmartpostCount = cdc.GetReconcileEntriesCount(_customer1.MeterNbr, _SmartpostRates);
                    int iTrackingCount = cdc.GetReconcileEntriesCount(_customer1.MeterNbr, _TrackingNumbers);
                    int iFeaturesCount = cdc.GetReconcileEntriesCount(_customer1.MeterNbr, _Features);

                    if (iExpressCount != 0 || iGroundCount != 0 || iShippingCount != 0 || iSmartpostCount != 0 || iTrackingCount != 0 || iFeaturesCount != 0)
                    {
                        if (dv != null)
                        {

                            foreach (DataRowView dr in dv)
                            {
                                if (Convert.ToString(dr["ReconcileEntryName"]) == _ExpressRates)
                                {
                                    chkexpressRates.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                                }
                                if (Convert.ToString(dr["ReconcileEntryName"]) == _GroundRates)
                                {
                                    chkgroundRates.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                                }
                                if (Convert.ToString(dr["ReconcileEntryName"]) == _ShippingTables)
                                {
                                    chkshipTables.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                                }
                                if (Convert.ToString(dr["ReconcileEntryName"]) == _SmartpostRates)
                                {
                                    chkspRates.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                                }
                                if (Convert.ToString(dr["ReconcileEntryName"]) == _TrackingNumbers)
                                {
                                    chktrkNum.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                                }
                                if (Convert.ToString(dr["ReconcileEntryName"]) == _Features)
                                {
                                    chkFeatures.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("frmReconcileOptions::ddReconcileMeters_SelectionChangeCommitted()::" + "Exception message is " + ex.Message.ToString());
            }
        }

        private void frmReconcileOptions_Load(object sender, EventArgs e)
        {
            PopulateMeters();
            PopulateCountries();
            PopulateFields();
        }

        private void PopulateFields()
        {
            try
            {
                DataSet ds = _dsCustomers;
                CheckMasterMeter();
                _customer = cdc.getCustomerDetail(_customer.MeterNbr.ToString(), ds);
                chkexpressRates.Checked = true;
                chkgroundRates.Checked = true;
                chkshipTables.Checked = true;
                chkshipTables.Enabled = false;
                lshipTables.Enabled = false;
                chkspRates.Checked = false;
                chktrkNum.Checked = true;
                chkFeatures.Checked = true;
                chkFeatures.Enabled = false;
                chkFeatures.Visible = true;
                lFeatures.Enabled = false;
                lFeatures.Visible = true;


                if (_customer != null)
                {
                    if (_customer.OrigCntryCd.Equals("US") || _customer.OrigCntryCd.Equals("CA") || _customer.OrigCntryCd.Equals("MX"))
                    {
                        if (_customer.GroundEnabled == "Y")
                        {
                            chkgroundRates.Enabled = true;
                            chkgroundRates.Visible = true;
                            chkgroundRates.Checked = true;
                            lgroundRates.Enabled = true;
                            lgroundRates.Visible = true;
                        }
                        else
                        {
                            chkgroundRates.Enabled = false;
                            chkgroundRates.Visible = true;
                            chkgroundRates.Checked = false;
                            lgroundRates.Enabled = false;
                            lgroundRates.Visible = true;
                        }
                        chktrkNum.Enabled = true;
                        ltrkNum.Enabled = true;
                    }
                    else
                    {
                        chkgroundRates.Enabled = false;
                        chkgroundRates.Visible = false;
                        lgroundRates.Enabled = false;
                        lgroundRates.Visible = false;
                        chktrkNum.Enabled = false;
                        ltrkNum.Enabled = false;
                    }
                    if (_customer.OrigCntryCd.Equals("US"))
                    {
                        if (_customer.SmartPostEnabled == "Y")
                        {
                            lspRates.Enabled = true;
                            lspRates.Visible = true;
                            chkspRates.Visible = true;
                            chkspRates.Enabled = true;
                            chkspRates.Checked = true;
                        }
                        else
                        {
                            lspRates.Enabled = false;
                            lspRates.Visible = true;
                            chkspRates.Visible = true;
                            chkspRates.Enabled = false;
                        }
                    }
                    else
                    {
                        lspRates.Enabled = false;
                        lspRates.Visible = false;
                        chkspRates.Visible = false;
                        chkspRates.Enabled = false;
                    }

                    frmReconcileOptions _openData = new frmReconcileOptions();
                    _openData.CustomerData = _customer;

                    DataTable dtReconcileFlags = _customer.ReconcileFlags1;
                    DataView dv = null;
                    string _ExpressRates = "ExpressRates";
                    string _GroundRates = "GroundRates";
                    string _ShippingTables = "ShippingTables";
                    string _SmartpostRates = "SmartpostRates";
                    string _TrackingNumbers = "TrackingNumbers";
                    string _Features = "Features";

                    string filterExpression1;
                    filterExpression1 = DorreVel.ReconcileStatusColumns.MeterNumber.ToString() + "=" + _customer.MeterNbr;
                    dv = new DataView(dtReconcileFlags, filterExpression1, DorreVel.ReconcileStatusColumns.MeterNumber.ToString(), DataViewRowState.CurrentRows);

                    if (dv != null)
                    {

                        foreach (DataRowView dr in dv)
                        {
                            if (Convert.ToString(dr["ReconcileEntryName"]) == _ExpressRates)
                            {
                                chkexpressRates.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                            }
                            if (Convert.ToString(dr["ReconcileEntryName"]) == _GroundRates)
                            {
                                chkgroundRates.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                            }
                            if (Convert.ToString(dr["ReconcileEntryName"]) == _ShippingTables)
                            {
                                chkshipTables.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                            }
                            if (Convert.ToString(dr["ReconcileEntryName"]) == _SmartpostRates)
                            {
                                chkspRates.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                            }
                            if (Convert.ToString(dr["ReconcileEntryName"]) == _TrackingNumbers)
                            {
                                chktrkNum.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                            }
                            if (Convert.ToString(dr["ReconcileEntryName"]) == _Features)
                            {
                                chkFeatures.Checked = Convert.ToChar(dr["ReconcileStatus"]) == 'Y';
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("frmReconcileOptions::PopulateFields()::" + "Exception message is " + ex.Message.ToString());
            }
        }

        private void CheckMasterMeter()
        {
            DorreVel.SystemSettingsTbl systemSettingsTbl = ssdc.getSystemSettingsTbl();

            if (systemSettingsTbl != null)
            {
                lbReconcileMaster.Visible = true;
            }
            else
            {
                lbReconcileMaster.Visible = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            dbCustomer DBdbCustomer = new dbCustomer();
            DataSet ds = DBdbCustomer.getAllCustomers();
            ReconcileStatusDataTable = DBdbCustomer.getAllReconcileStatus();
            ReconcileStatusDataTable.TableName = "ReconcileStatus";
            ds.Tables.Add(ReconcileStatusDataTable);
            ApplyReconcileFlags(ds);
            this.Close();
        }

        private void ApplyReconcileFlags(DataSet ds)
        {
            if (this.indexChanged)
            {
                _customer = _customer1;
                this.indexChanged = false;
            }
            DataView dv = null;

            DataTable dtReconcileFlags = ds.Tables["ReconcileStatus"];
            string filterExpression1;
            filterExpression1 = DorreVel.ReconcileStatusColumns.MeterNumber.ToString() + "=" + _customer.MeterNbr;
            dv = new DataView(ds.Tables["ReconcileStatus"], filterExpression1, DorreVel.ReconcileStatusColumns.MeterNumber.ToString(), DataViewRowState.CurrentRows);
            if (!chkexpressRates.Checked)
            {
                string _ExpressRates = "ExpressRates";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _ExpressRates)
                        {
                            dr["ReconcileStatus"] = 'N';
                            
                        }
                    }
                    int iCount = cdc.GetReconcileEntriesCount(_customer.MeterNbr, _ExpressRates);
                    if (iCount == 0)
                    {
                        cdc.InsertReconcileStatus(_customer.MeterNbr, _ExpressRates, "N");
                    }
                }
                DataTable dt = dv.ToTable();
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataRow dtrow in dtReconcileFlags.Rows)
                    {
                        if (dr["ReconcileEntryName"] == dtrow["ReconcileEntryName"] && dr["MeterNumber"] == dtrow["MeterNumber"])
                        {
                            dtrow["ReconcileStatus"] = dr["ReconcileStatus"];
                        }
                    }
                }
            }
            else
            {
                string _ExpressRates = "ExpressRates";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _ExpressRates)
                        {
                            dr["ReconcileStatus"] = 'Y';

                        }
                    }
                }
            }

            if (!chkgroundRates.Checked || _customer.GroundEnabled != "Y")
            {
                string _GroundRates = "GroundRates";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _GroundRates)
                        {
                            dr["ReconcileStatus"] = 'N';

                        }
                    }
                    int iCount = cdc.GetReconcileEntriesCount(_customer.MeterNbr, _GroundRates);
                    if (iCount == 0)
                    {
                        cdc.InsertReconcileStatus(_customer.MeterNbr, _GroundRates, "N");
                    }
                }
                DataTable dt = dv.ToTable();
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataRow dtrow in dtReconcileFlags.Rows)
                    {
                        if (dr["ReconcileEntryName"] == dtrow["ReconcileEntryName"] && dr["MeterNumber"] == dtrow["MeterNumber"])
                        {
                            dtrow["ReconcileStatus"] = dr["ReconcileStatus"];
                        }
                    }
                }
            }
            else
            {
                string _GroundRates = "GroundRates";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _GroundRates)
                        {
                            dr["ReconcileStatus"] = 'Y';

                        }
                    }
                }
            }

            if (!chkshipTables.Checked)
            {
                string _ShippingTables = "ShippingTables";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _ShippingTables)
                        {
                            dr["ReconcileStatus"] = 'N';

                        }
                    }
                    int iCount = cdc.GetReconcileEntriesCount(_customer.MeterNbr, _ShippingTables);
                    if (iCount == 0)
                    {
                        cdc.InsertReconcileStatus(_customer.MeterNbr, _ShippingTables, "N");
                    }
                }
                DataTable dt = dv.ToTable();
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataRow dtrow in dtReconcileFlags.Rows)
                    {
                        if (dr["ReconcileEntryName"] == dtrow["ReconcileEntryName"] && dr["MeterNumber"] == dtrow["MeterNumber"])
                        {
                            dtrow["ReconcileStatus"] = dr["ReconcileStatus"];
                        }
                    }
                }
            }
            else
            {
                string _ShippingTables = "ShippingTables";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _ShippingTables)
                        {
                            dr["ReconcileStatus"] = 'Y';

                        }
                    }
                }
            }

            if (!chkspRates.Checked || _customer.SmartPostEnabled != "Y")
            {
                string _SmartpostRates = "SmartpostRates";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _SmartpostRates)
                        {
                            dr["ReconcileStatus"] = 'N';

                        }
                    }
                    int iCount = cdc.GetReconcileEntriesCount(_customer.MeterNbr, _SmartpostRates);
                    if (iCount == 0)
                    {
                        cdc.InsertReconcileStatus(_customer.MeterNbr, _SmartpostRates, "N");
                    }
                }
                DataTable dt = dv.ToTable();
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataRow dtrow in dtReconcileFlags.Rows)
                    {
                        if (dr["ReconcileEntryName"] == dtrow["ReconcileEntryName"] && dr["MeterNumber"] == dtrow["MeterNumber"])
                        {
                            dtrow["ReconcileStatus"] = dr["ReconcileStatus"];
                        }
                    }
                }
            }
            else
            {
                string _SmartpostRates = "SmartpostRates";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _SmartpostRates)
                        {
                            dr["ReconcileStatus"] = 'Y';

                        }
                    }
                }
            }

            if (!chktrkNum.Checked)
            {
                string _TrackingNumbers = "TrackingNumbers";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _TrackingNumbers)
                        {
                            dr["ReconcileStatus"] = 'N';

                        }
                    }
                    int iCount = cdc.GetReconcileEntriesCount(_customer.MeterNbr, _TrackingNumbers);
                    if (iCount == 0)
                    {
                        cdc.InsertReconcileStatus(_customer.MeterNbr, _TrackingNumbers, "N");
                    }
                }
                DataTable dt = dv.ToTable();
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataRow dtrow in dtReconcileFlags.Rows)
                    {
                        if (dr["ReconcileEntryName"] == dtrow["ReconcileEntryName"] && dr["MeterNumber"] == dtrow["MeterNumber"])
                        {
                            dtrow["ReconcileStatus"] = dr["ReconcileStatus"];
                        }
                    }
                }
            }
            else
            {
                string _TrackingNumbers = "TrackingNumbers";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _TrackingNumbers)
                        {
                            dr["ReconcileStatus"] = 'Y';

                        }
                    }
                }
            }

            if (!chkFeatures.Checked)
            {
                string _Features = "Features";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _Features)
                        {
                            dr["ReconcileStatus"] = 'N';

                        }
                    }
                    int iCount = cdc.GetReconcileEntriesCount(_customer.MeterNbr, _Features);
                    if (iCount == 0)
                    {
                        cdc.InsertReconcileStatus(_customer.MeterNbr, _Features, "N");
                    }
                }
                DataTable dt = dv.ToTable();
                foreach (DataRow dr in dt.Rows)
                {
                    foreach (DataRow dtrow in dtReconcileFlags.Rows)
                    {
                        if (dr["ReconcileEntryName"] == dtrow["ReconcileEntryName"] && dr["MeterNumber"] == dtrow["MeterNumber"])
                        {
                            dtrow["ReconcileStatus"] = dr["ReconcileStatus"];
                        }
                    }
                }
            }
            else
            {
                string _Features = "Features";
                if (dv != null)
                {

                    foreach (DataRowView dr in dv)
                    {
                        if (Convert.ToString(dr["ReconcileEntryName"]) == _Features)
                        {
                            dr["ReconcileStatus"] = 'Y';

                        }
                    }
                }
            }
            dtReconcileFlags.AcceptChanges();            
            ds.AcceptChanges();            
            _customer.ReconcileFlags1 = dtReconcileFlags;
            cdc.UpdateCustomerDetails(_customer, _dsCustomers);
            cdc.updateAllCustomers(_dsCustomers);


            
        }
    }
}
