using ZenviRia;
using PrivaRix;
using DorreVel;
using System;
using System.Windows.Forms;

namespace PrideRex
{
    /// <summary>
    /// This UC displays the advanced settings of the GARLATO configuration.
    /// </summary>
    public partial class ucAdvancedSettings : UserControl
    {
        #region Class Variables

        //Create an instance for the GARLATO DB layer
        dbGARLATO errorlogging = new dbGARLATO();

        private ServerINI _serverINI;
        private GARLATORegistry _registry;
        private bool _bUploadUSCAPR;
        private bool _bUploadNonUSCAPR;
        private bool _bUploadCheckBoxVisible;
        private int _iUploadonDemandCount;
        /// <summary>
        /// UserView matches no case in EnableControls, so with this default the controls keep their
        /// designer state.
        /// </summary>
        private AccessPrivilegeList _accessLevel = AccessPrivilegeList.UserView;
        /// <summary>
        /// Stays 0 until PopulateFields runs the mapping with both data objects set.
        /// </summary>
        public int bufferSizeCode;
        public string bufferSizeValue = "";
        #endregion
        #region Class Properties
        /// <summary>
        /// Gets or sets ServerIni values inside PrideRexuration form fields.
        /// </summary>
        /// <value>ServerINI values.</value>
        public ServerINI ServerINIData
        {
            get
            {
                // Reading the property first copies the control values into the held object, so
                // the getter mutates and returns the same instance that was assigned.
                updateServerINI();
                return _serverINI;
            }
            set
            {
                _serverINI = value;
                // PopulateFields fills nothing until both ServerINIData and RegistryData are set,
                // so the fields load on the second assignment, whichever comes first.
                PopulateFields();
            }
        }
        /// <summary>
        /// Gets or sets Registry values inside PrideRexuration form fields.
        /// </summary>
        /// <value>GARLATORegistry class values.</value>
        public GARLATORegistry RegistryData
        {
            get
            {
                updateRegistry();
                return _registry;
            }
            set
            {
                _registry = value;
                PopulateFields();
            }
        }
        /// <summary>
        /// Sets Upload US CAPs.
        /// </summary>
        /// <value>Boolean value.</value>
        public bool UploadUSCAPR
        {
            set
            {
                _bUploadUSCAPR = value;
            }
        }
        /// <summary>
        /// Sets Upload Non US CAPs.
        /// </summary>
        /// <value>Boolean value.</value>
        public bool UploadNonUSCAPR
        {
            set
            {
                _bUploadNonUSCAPR = value;
            }
        }
        /// <summary>
        /// Enable Visibility of Upload on demand section.
        /// </summary>
        /// <value>Boolean value.</value>
        public bool UploadBoxVisible
        {
            set
            {
                _bUploadCheckBoxVisible = value;
            }
        }
        /// <summary>
        /// Sets Upload on demand count.
        /// </summary>
        /// <value>int value.</value>
        public int UploadonDemandCount
        {
            set
            {
                _iUploadonDemandCount = value;
            }
        }
        /// <summary>
        /// Gets  or sets Access Level
        /// </summary>
        public AccessPrivilegeList AccessLevel
        {
            get { return _accessLevel; }
            // Re-applies enabling and visibility immediately, so set UploadonDemandCount before
            // this if it should affect the time-lapse field.
            set { _accessLevel = value; EnableControls(); }
        }
        #endregion Class Properties
        /// <summary>
        /// Default constructor
        /// </summary>
        public ucAdvancedSettings()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Display fields according to accesslevel set by user
        /// </summary>
        private void EnableControls()
        {
            // Levels not listed here, including UserView, leave every control unchanged.
            switch (_accessLevel)
            {
                case AccessPrivilegeList.Developer:
                case AccessPrivilegeList.Support:
                case AccessPrivilegeList.Field:
                case AccessPrivilegeList.Adra:
                    DeveloperSuportLevel();
                    break;
                case AccessPrivilegeList.User:
                    UserViewFieldLevel();
                    break;
            }
        }
        /// <summary>
        /// Developer view of fields
        /// </summary>
        private void DeveloperSuportLevel()
        {
            nupExpressHourlyUpload.Enabled = true;
            nupHourlyUpload.Enabled = true;
            nupCommCheck.Enabled = true;
            nupCommLogging.Enabled = true;
            nupTrackingFile.Enabled = true;
            nupGroundHourlyUpload.Enabled = true;
            nupGCIURetention.Enabled = true;
            nupTimeLapseToForceUpload.Show();
            labelBufferRetentionNumericBox.Enabled = true;
            label1.Show();
            chkTranCapt.Enabled = true;
            lblTranLogRetPrd.Enabled = true;
            // Same rule as in PopulateFields and chkTranCapt_CheckedChanged: the retention period
            // is editable only while capture is on.
            if (chkTranCapt.Checked)
            {
                nupTranLogRetPrdSelect.Enabled = true;
            }
            else
            {
                nupTranLogRetPrdSelect.Enabled = false;
            }
            // The force-upload field is always shown at this level but editable only when
            // on-demand uploads exist. The count is read only here, so a later change to it needs
            // EnableControls to run again.
            if (_iUploadonDemandCount > 0)
            {
                label1.Enabled = true;
                nupTimeLapseToForceUpload.Enabled = true;
            }
            else
            {
                label1.Enabled = false;
                nupTimeLapseToForceUpload.Enabled = false;
            }
            // Only Developer sees the sync checkbox. Other privileged levels hide it but leave its
            // Enabled state alone.
            if (AccessLevel == AccessPrivilegeList.Developer) 
            {
                chkPerformDateTimeSync.Visible = true;
                chkPerformDateTimeSync.Enabled = true;
            }
            else
            {
                chkPerformDateTimeSync.Visible = false;
            }

        }
        /// <summary>
        /// User view of fields
        /// </summary>
        private void UserViewFieldLevel()
        {
            nupExpressHourlyUpload.Enabled = false;
            nupHourlyUpload.Enabled = false;
            nupCommCheck.Enabled = false;
            nupCommLogging.Enabled = false;
            nupTrackingFile.Enabled = false;
            nupGroundHourlyUpload.Enabled = false;
            nupGCIURetention.Enabled = false;
            labelBufferRetentionNumericBox.Enabled = false;
            nupTimeLapseToForceUpload.Hide();
            label1.Hide();
            // Users may still toggle transaction capture and analytics while the interval and
            // retention fields are locked.
            chkTranCapt.Enabled = true;
            lblTranLogRetPrd.Enabled = true;
            if (chkTranCapt.Checked)
            {
                nupTranLogRetPrdSelect.Enabled = true;
            }
            else
            {
                nupTranLogRetPrdSelect.Enabled = false;
            }
            chkPerformDateTimeSync.Visible = false;
            chkAnalytics.Enabled = true;
        }
        /// <summary>
        /// Populate all the fields.
        /// </summary>
        private void PopulateFields()
        {
            try
            {
                if ((_serverINI != null) && (_registry != null))
                {

                    // Each stored number is clamped into the box's designer range (for example
                    // CommCheckInterval "12" against 24–72 shows 24). A string that is not a whole
                    // number is logged and leaves that box as it was, and loading carries on. A
                    // null string converts to 0, which is below most minimums.
                    SetNumericValue(nupExpressHourlyUpload, _registry.HourlyUploadInterval);
                    SetNumericValue(nupHourlyUpload, _registry.HourlyUploadRetention);
                    SetNumericValue(nupCommCheck, _serverINI.CommCheckInterval);
                    // Kept as the raw string and written back unchanged by updateServerINI unless
                    // the buffer dialog returns OK.
                    bufferSizeValue = _serverINI.TransactionBufferSize;
                    SetNumericValue(nupCommLogging, _registry.CommLogRetention);
                    SetNumericValue(nupTrackingFile, _registry.TrackingFileRetention);
                    SetNumericValue(nupGroundHourlyUpload, _registry.EPDIFileRetention);
                    SetNumericValue(nupGCIURetention, _registry.GCIUFileRetention);
                    SetNumericValue(nupTimeLapseToForceUpload, _registry.TimeLapseToForceUpload);
                    // The designer caps this box at 3, so a stored "99" needs Maximum raised
                    // first; setting a Value above Maximum throws. Once raised, Maximum stays 99
                    // for the life of the control.
                    if (_registry.LabelBufferRetention == "99") { labelBufferRetentionNumericBox.Maximum = 99; labelBufferRetentionNumericBox.Value = 99; }
                    else { SetNumericValue(labelBufferRetentionNumericBox, _registry.LabelBufferRetention); }
                    // Only an exact "N" turns analytics off. Other text, such as "n" or "", turns
                    // it on. Saving writes "Y" or "N".
                    chkAnalytics.Checked = _serverINI.Analytics.Equals("N") ? false : true;

                    // Only an exact lowercase "yes" counts as on, matching what updateRegistry
                    // writes. Changing Checked here fires chkTranCapt_CheckedChanged, which also
                    // sets chkTransDateTime.Enabled.
                    chkTranCapt.Checked = _registry.GarlatoTranFlag.Equals("yes") ? true : false;
                    lblTranLogRetPrd.Enabled = true;
                    if (chkTranCapt.Checked)
                    {
                        nupTranLogRetPrdSelect.Enabled = true;
                    }
                    else
                    {
                        nupTranLogRetPrdSelect.Enabled = false;
                    }
                    // Uses Text rather than Value, and updateRegistry reads Text back, so this
                    // field is kept as the string shown.
                    nupTranLogRetPrdSelect.Text = _registry.GARLATOTransLogValue.ToString();
                    chkTransDateTime.Checked = _registry.GarlatoTranClientIPFlag.Equals("yes") ? true : false;

                    // This only ever checks the box. A 0 leaves the box as it was, so a stale tick
                    // survives reassigning RegistryData.
                    if (_registry.PerformDateTimeSync == 1)
                    {
                        chkPerformDateTimeSync.Checked = true;
                    }
                    //map the transaction buffer size to its code before the screen shows
                    if (this.bufferSizeValue == "10000")
                    {
                        this.bufferSizeCode = 1;
                    }
                    else if (this.bufferSizeValue == "100000")
                    {
                        this.bufferSizeCode = 2;
                    }
                    else if (this.bufferSizeValue == "300000")
                    {
                        this.bufferSizeCode = 3;
                    }
                    else if (this.bufferSizeValue == "3000000")
                    {
                        this.bufferSizeCode = 4;
                    }
                    else
                    {
                        this.bufferSizeCode = 5;
                    }

                }
                // Runs even when either data object is null, so the access-level layout applies
                // before data arrives.
                EnableControls();
            }
            catch (Exception ex) { errorlogging.LogException("ucAdvancedSettings.cs::PopulateFields()::Exception message is " + ex.Message.ToString()); }
        }
        /// <summary>
        /// Sets a numeric box from a stored string, clamped into the box's range.
        /// </summary>
        private void SetNumericValue(NumericUpDown box, string stored)
        {
            try
            {
                box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, Convert.ToInt32(stored)));
            }
            catch (Exception ex) { errorlogging.LogException("ucAdvancedSettings.cs::SetNumericValue()::" + box.Name + "::Exception message is " + ex.Message.ToString()); }
        }
        /// <summary>
        /// Update ServerIni class values
        /// </summary>
        private void updateServerINI()
        {
            if (_serverINI != null)
            {
                // Whole-number Value renders without decimals, e.g. 24 becomes "24".
                _serverINI.CommCheckInterval = nupCommCheck.Value.ToString();
                _serverINI.TransactionBufferSize = this.bufferSizeValue;
                _serverINI.Analytics = chkAnalytics.Checked ? "Y" : "N";
            }
        }
        /// <summary>
        /// Update registry values
        /// </summary>
        private void updateRegistry()
        {
            if (_registry != null)
            {
                // Rewrites every field from the controls, so the stored strings match the screen
                // however the handlers ran.
                _registry.HourlyUploadInterval = nupExpressHourlyUpload.Value.ToString();
                _registry.HourlyUploadRetention = nupHourlyUpload.Value.ToString();
                _registry.CommLogRetention = nupCommLogging.Value.ToString();
                _registry.TrackingFileRetention = nupTrackingFile.Value.ToString();
                _registry.EPDIFileRetention = nupGroundHourlyUpload.Value.ToString();
                _registry.GCIUFileRetention = nupGCIURetention.Value.ToString();
                // Written for every level, including users, for whom this box is hidden.
                _registry.TimeLapseToForceUpload = nupTimeLapseToForceUpload.Value.ToString();
                _registry.LabelBufferRetention = labelBufferRetentionNumericBox.Value.ToString();
                _registry.GarlatoTranFlag = chkTranCapt.Checked ? "yes" : "no";
                _registry.GARLATOTransLogValue = nupTranLogRetPrdSelect.Text;
                _registry.GarlatoTranClientIPFlag = chkTransDateTime.Checked ? "yes" : "no";
                // Written even when the checkbox is hidden for non-developers, so its last state
                // is still saved.
                _registry.PerformDateTimeSync = chkPerformDateTimeSync.Checked ? 1 : 0;
            }
        }
        /// <summary>
        /// Load event
        /// </summary>
        private void ucAdvancedSettings_Load(object sender, EventArgs e)
        {
            // Re-applies any data assigned before the control loaded. It does nothing to the
            // fields while either object is null.
            PopulateFields();
        }
        /// <summary>
        /// Populate Express Hourly Upload Intervel Variable value with Express Hourly Upload numericupdown
        /// </summary>
        /// <param name="nupExpressHourlyUpload_str">Variablename</param>
        /// <param name="r">r class instance</param>
        public void nupExpressHourlyUpload_PopulateCustomer(string nupExpressHourlyUpload_str, GARLATORegistry r)
        {
            if (r != null)
            {
                // The string comes from Value.ToString(), so Trim only strips surrounding spaces
                // and never sees null from this caller.
                r.HourlyUploadInterval = nupExpressHourlyUpload_str.Trim();
            }

        }
        /// <summary>
        /// Populate HourlyUpload Variable value with hourly upload numericupdown
        /// </summary>
        /// <param name="nupHourlyUpload_str">variablename</param>
        /// <param name="r">r class instance</param>
        public void nupHourlyUpload_PopulateCustomer(string nupHourlyUpload_str, GARLATORegistry r)
        {
            if (r != null)
            {
                r.HourlyUploadRetention = nupHourlyUpload_str.Trim();
            }

        }
        /// <summary>
        /// Populate CommCheckInterval Variable value with CommCheck numericupdown
        /// </summary>
        /// <param name="nupCommCheck_str">variablename</param>
        /// <param name="s">s class instance</param>
        public void nupCommCheck_PopulateCustomer(string nupCommCheck_str, ServerINI s)
        {
            if (s != null)
            {
                s.CommCheckInterval = nupCommCheck_str.Trim();
            }
        }
        /// <summary>
        /// Populate CommLogRetention Variable value with CommLogging numericupdown
        /// </summary>
        /// <param name="nupCommLogging_str">variablename</param>
        /// <param name="r">r class instance</param>
        public void nupCommLogging_PopulateCustomer(string nupCommLogging_str, GARLATORegistry r)
        {
            if (r != null)
            {
                r.CommLogRetention = nupCommLogging_str.Trim();
            }
        }
        /// <summary>
        /// Populate EPDIFile retantion  Variable value with GroundHourly Upload numericupdown
        /// </summary>
        /// <param name="nupGroundHourlyUpload_str">variablename</param>
        /// <param name="r">r class instance</param>
        public void nupGroundHourlyUpload_PopulateCustomer(string nupGroundHourlyUpload_str, GARLATORegistry r)
        {
            if (r != null)
            {
                r.EPDIFileRetention = nupGroundHourlyUpload_str.Trim();
            }
        }
        /// <summary>
        /// Populate label buffer retantion  Variable value with LabelBufferRetention numericupdown
        /// </summary>
        /// <param name="labelBufferRetention_str">variablename</param>
        /// <param name="r">r class instance</param>
        public void labelBufferRetention_PopulateCustomers(string labelBufferRetention_str, GARLATORegistry r)
        {
            if (r != null)
            {
                r.LabelBufferRetention = labelBufferRetention_str.Trim();
            }
        }
        /// <summary>
        /// Populate TrackingFile  Variable value with TrackingFile numericupdown
        /// </summary>
        /// <param name="nupTrackingFile_str">variablename</param>
        /// <param name="r">r class instance</param>
        public void nupTrackingFile_PopulateCustomer(string nupTrackingFile_str, GARLATORegistry r)
        {
            if (r != null)
            {
                r.TrackingFileRetention = nupTrackingFile_str.Trim();
            }
        }
        /// <summary>
        /// Populate GCIU Retantion  Variable value with nupGCIURetention numericupdown
        /// </summary>
        /// <param name="nupGCIURetention_str">variablename</param>
        /// <param name="r">r class instance</param>
        public void nupGCIURetention_PopulateCustomer(string nupGCIURetention_str, GARLATORegistry r)
        {
            if (r != null)
            {
                r.GCIUFileRetention = nupGCIURetention_str.Trim();
            }
        }
        /// <summary>
        ///  Populate Hourly Upload Interval Variable value with Express Hourly Upload numericupdown value changed
        /// </summary>
        /// <param name="sender">Arguments</param>
        /// <param name="e">Event trigger</param>
        private void nupExpressHourlyUpload_ValueChanged(object sender, EventArgs e)
        {
            // Setting Value in PopulateFields also fires this, copying the loaded value back into
            // _registry. The callee skips a null registry.
            nupExpressHourlyUpload_PopulateCustomer(nupExpressHourlyUpload.Value.ToString(), _registry);
        }
        /// <summary>
        ///  Populate Hourly Upload retantion  Variable value with HourlyUpload numericupdown value changed
        /// </summary>
        /// <param name="sender">Arguments</param>
        /// <param name="e">Event trigger</param>
        private void nupHourlyUpload_ValueChanged(object sender, EventArgs e)
        {
            nupHourlyUpload_PopulateCustomer(nupHourlyUpload.Value.ToString(), _registry);
        }
        /// <summary>
        ///  Populate CommCheckInterval  Variable value with CommCheck numericupdown value changed
        /// </summary>
        /// <param name="sender">Arguments</param>
        /// <param name="e">Event trigger</param>
        private void nupCommCheck_ValueChanged(object sender, EventArgs e)
        {
            nupCommCheck_PopulateCustomer(nupCommCheck.Value.ToString(), _serverINI);
        }
        /// <summary>
        ///  Populate CommLog retantion  Variable value with CommLogging numericupdown value changed
        /// </summary>
        /// <param name="sender">Arguments</param>
        /// <param name="e">Event trigger</param>
        private void nupCommLogging_ValueChanged(object sender, EventArgs e)
        {
            nupCommLogging_PopulateCustomer(nupCommLogging.Value.ToString(), _registry);
        }
        /// <summary>
        ///  Populate EPDIFile retantion  Variable value with GroundHourly Upload numericupdown value changed
        /// </summary>
        /// <param name="sender">Arguments</param>
        /// <param name="e">Event trigger</param>
        private void nupGroundHourlyUpload_ValueChanged(object sender, EventArgs e)
        {
            nupGroundHourlyUpload_PopulateCustomer(nupGroundHourlyUpload.Value.ToString(), _registry);
        }
        /// <summary>
        ///  Populate TrackingFile retantion  Variable value with TrackingFile numericupdown value changed
        /// </summary>
        /// <param name="sender">Arguments</param>
        /// <param name="e">Event trigger</param>
        private void nupTrackingFile_ValueChanged(object sender, EventArgs e)
        {
            nupTrackingFile_PopulateCustomer(nupTrackingFile.Value.ToString(), _registry);
        }
        /// <summary>
        ///  Populate GCIUFile retantion  Variable value with GCIU Retantion numericupdown value changed
        /// </summary>
        /// <param name="sender">Arguments</param>
        /// <param name="e">Event trigger</param>
        private void nupGCIURetention_ValueChanged(object sender, EventArgs e)
        {
            nupGCIURetention_PopulateCustomer(nupGCIURetention.Value.ToString(), _registry);
        }
        /// <summary>
        ///  Populate TimeLapseToForceUpload  Variable value with TimeLapseToForceUpload numericupdown
        /// </summary>
        /// <param name="nupTimeLapseToForceUpload_str">variablename</param>
        /// <param name="r">r class instance</param>
        private void nupTimeLapseToForceUpload_PopulateCustomer(string nupTimeLapseToForceUpload_str, GARLATORegistry r)
        {
            if (r != null)
            {
                r.TimeLapseToForceUpload = nupTimeLapseToForceUpload_str.Trim();
            }

        }
        /// <summary>
        ///  Populate TimeLapseToForceUpload  Variable value with TimeLapseToForceUpload numericupdown value changed
        /// </summary>
        /// <param name="sender">Arguments</param>
        /// <param name="e">Event trigger</param>
        private void nupTimeLapseToForceUpload_ValueChanged(object sender, EventArgs e)
        {
            nupTimeLapseToForceUpload_PopulateCustomer(nupTimeLapseToForceUpload.Value.ToString(), _registry);
        }
        /// <summary>
        /// Click on the time lapse label
        /// </summary>
        /// <param name="sender">Label 1</param>
        /// <param name="e">Event</param>
        private void label1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Value changed of the force upload numeric
        /// </summary>
        /// <param name="sender">new value for forceupload numeric</param>
        /// <param name="e">change event</param>
        private void nupTimeLapseToForceUpload_ValueChanged_1(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Poppulates the LabelBufferRetention for the GARLATO Config
        /// </summary>
        /// <param name="sender">Arguements</param>
        /// <param name="e">Event trigger</param>
        private void labelBufferRetentionNumericBox_ValueChanged(object sender, EventArgs e)
        {
            labelBufferRetention_PopulateCustomers(labelBufferRetentionNumericBox.Value.ToString(), _registry);
        }

        #region Transaction Capture Checkbox
        private void chkTranCapt_CheckedChanged(object sender, EventArgs e)
        {
            // Writes straight to _registry, so RegistryData must be assigned before this checkbox
            // can change.
            _registry.GarlatoTranFlag = chkTranCapt.Checked ? "yes" : "no";
            if (chkTranCapt.Checked)
            {
                nupTranLogRetPrdSelect.Enabled = true;
            }
            else
            {
                nupTranLogRetPrdSelect.Enabled = false;
            }
            // chkTransDateTime starts disabled in the designer and is enabled only here, when
            // capture is checked.
            lblTranLogRetPrd.Enabled = true;
            if (chkTranCapt.Checked)
            {
                chkTransDateTime.Enabled = true;
            }
            else
            {
                chkTransDateTime.Enabled = false;
            }
        }
        #endregion Transaction Capture Checkbox

        #region Transaction DataTime Checkbox
        private void chkTransDateTime_CheckedChanged(object sender, EventArgs e)
        {
            // Also fires when PopulateFields sets Checked, writing the same flag back.
            _registry.GarlatoTranClientIPFlag = chkTransDateTime.Checked ? "yes" : "no";
        }
        #endregion Transaction DateTime Checkbox
        /// <summary>
        /// button to open the transaction buffer setting screen
        /// </summary>
        /// <param name="sender">Arguements</param>
        /// <param name="e">event trigger</param>
        private void btnTransactionBufferSetting_Click(object sender, EventArgs e)
        {
            try
            {
                frmTransBuffSettings frmTransBuffSettingObj = new frmTransBuffSettings();
                frmTransBuffSettingObj.AccessLevel = _accessLevel;
                // Hands over both the code and the raw string so a custom size reopens with its
                // current text.
                frmTransBuffSettingObj.SetBufferCode(this.bufferSizeCode);
                frmTransBuffSettingObj.SetCustomBufferValue(this.bufferSizeValue);

                DialogResult result = frmTransBuffSettingObj.ShowDialog();

                if (result == DialogResult.OK)
                {
                    this.bufferSizeCode = frmTransBuffSettingObj.GetBufferCode();
                    // A code outside 1–5 updates bufferSizeCode but leaves bufferSizeValue as it
                    // was. Cancelling the dialog leaves both unchanged.
                    switch (this.bufferSizeCode)
                    {
                        case 1: this.bufferSizeValue = "10000"; break;
                        case 2: this.bufferSizeValue = "100000"; break;
                        case 3: this.bufferSizeValue = "300000"; break;
                        case 4: this.bufferSizeValue = "3000000"; break;
                        // Only the custom entry comes from the dialog. Codes 1–4 always write the
                        // fixed preset strings.
                        case 5: this.bufferSizeValue = frmTransBuffSettingObj.GetCustomBufferValue().Trim(); break;
                    }
                }
            }
            catch (Exception ex) { errorlogging.LogException("ucAdvancedSettings::btnTransactionBufferSetting_Click()::Exception message is " + ex.Message.ToString()); }
        }
        private void chkAnalytics_CheckedChanged(object sender, EventArgs e)
        {
            // Also fires from PopulateFields. The callee dereferences the ServerINI it is given,
            // so _serverINI must be set by then.
            chkAnalytics_PopulateCustomer(chkAnalytics.Checked, _serverINI);
        }

        public void chkAnalytics_PopulateCustomer(bool state, ServerINI s)
        {
            
            if (state)
            {
                s.Analytics = "Y";
            }
            else
            {
                s.Analytics = "N";
            }

        }

        private void chkPerformDateTimeSync_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
