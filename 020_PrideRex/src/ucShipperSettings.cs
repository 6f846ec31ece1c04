/*
 * Shows one meter's customer details in text boxes and combo boxes, sets which of them can be used
 * for the current access level, and writes edits back into a shared Customer object. The Load
 * handler fills the time zone and country lists first, then PopulateFields copies values into the
 * controls; it runs again whenever ServerINIData or AccessLevel is set, or after a meter is added
 * or deleted, and it shows nothing until CustomerData has been set. Leave handlers check required
 * fields, turn a bad box red and switch the main form's btnApply and btnApplyAndExit buttons on or
 * off. Reading CustomerData, ServerINIData or FssStateData first pulls the current control values
 * back into those objects, so reading them has side effects. The Add New, Delete Current and
 * Master Meter actions call data components to change datasets and system settings, then refresh
 * the main form.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ZenviRia;
using PrivaRix;
using DorreVel;
using System.Data;


namespace PrideRex
{
    /// <summary>
    /// This class is to manage the information relating to Customer for the GARLATO Configurator
    /// </summary>
    public partial class ucShipperSettings : UserControl
    {
        /// <summary>
        /// UpdateCustomerData writes "YES" into FssState.AccountInfoChanged when an account field
        /// changed, and UpdateFssStateData saves the FssState only when it holds this exact value.
        /// </summary>
        private const string  ACCOUNT_INFO_CHANGED_TRUE = "YES";
        /// <summary>
        /// These 1 and 0 values are what UpdateServerINIData stores in
        /// ServerINI.DoNotAllowMultChildMeters from chkMultipleMeters, and what PopulateFields
        /// compares against when it sets that box.
        /// </summary>
        private const int DO_NOT_ALLOW_MULT_CHILD_METERS_TRUE = 1;
        private const int DO_NOT_ALLOW_MULT_CHILD_METERS_FALSE = 0;
        /// <summary>
        /// Used only by RemoveFoldersForDeletedMeter, to build the zero-padded form of a deleted
        /// meter number.
        /// </summary>
        private INIDataComponent inidc = new INIDataComponent();
        /// <summary>
        /// The customer record that the controls are loaded from and written back to. Most handlers
        /// skip their work when it is null, but txtAccountNumber_Leave reads MeterNbr from it
        /// without checking.
        /// </summary>
        private Customer _customer;
        /// <summary>
        /// Supplies DoNotAllowMultChildMeters, BackupTime as a four-character HHMM string split
        /// with Substring, the backup directories and ReconcileTime. updateINIReconcile may replace
        /// it with a newly read instance.
        /// </summary>
        private ServerINI _serverINI;
        /// <summary>
        /// Replaced with a fresh read from SystemSettingsTblDataComponent at the start of
        /// btnAddNew_Click and chkMasterMeter_Click, so its starting value is never the one that
        /// gets saved.
        /// </summary>
        private SystemSettingsTbl _sysSetTbl = new SystemSettingsTbl();
        private GARLATORegistry _registry;
        /// <summary>
        /// The main form. Handlers call it directly for the Apply buttons, PopulateMeters,
        /// CheckMaster and QConfigEventBitSet, so it must be set before the user works with the
        /// control; only VerifyPostalCode checks it for null, and only on its valid branch.
        /// </summary>
        private frmMain _frmmain;
        private bool IsMaster;
        private FssState _fssstate;
        private DataSet _dsFssState;
        /// <summary>
        /// Country list source. btnAddNew_Click and btnDeleteCurrent_Click each declare a local cdc
        /// of type CustomerDataComponent, which hides this field inside those methods.
        /// </summary>
        private CountryDataComponent cdc = new CountryDataComponent();
        /// <summary>
        /// Exceptions caught in this control are written here with a "file::method::" prefix and
        /// are not shown to the user.
        /// </summary>
        dbGARLATO errorlogging = new dbGARLATO();
        /// <summary>
        /// Current customer sensitive information.
        /// </summary>
        public Customer CustomerData
        {
            set 
            {
                 // Only stores the reference; the controls are not refreshed until PopulateFields
                 // runs, for example when ServerINIData is set afterwards.
                 _customer = value;
            }
            get 
            {
                // Copies control values into _customer before returning it. This can also set bits
                // in the main form's QConfigEventBitSet and mark the FssState as changed, so every
                // read counts as a save step.
                UpdateCustomerData();		
                return _customer;
            }
        }
        /// <summary>
        /// Represents the customer database table.  Provides the data source 
        /// for the form to display current customer sensitive information.
        /// </summary>
        public ServerINI ServerINIData
        {
            set
            {
                _serverINI = value;
                // A null value is stored but does not repopulate, so the controls keep whatever
                // they showed before.
                if (_serverINI != null)
                {
                    // PopulateFields only fills controls when _customer is set, so CustomerData
                    // should be assigned before this property for the values to appear.
                    PopulateFields(); //Populate the controls when the customer set.    
                }
                
            }
            get
            {
                // Writes the chkMultipleMeters state into DoNotAllowMultChildMeters first; this is
                // skipped when either the INI or the customer is null.
                UpdateServerINIData();		
                return _serverINI;
            }
        }
        /// <summary>
        /// Get the GARLATO registry information
        /// </summary>
        public GARLATORegistry RegistryData
        {
            // Write-only; it is passed to frmAddMeter and ChangeMasterMeter, and its ConfigEvents
            // value decides whether the master meter is also sent through AdminValidation.
            set { _registry = value;}
        }
        /// <summary>
        /// Dataset for the Customer settings window
        /// </summary>
        private DataSet _dsCustomers;
        /// <summary>
        /// Dataset for the Customer tab and also to this tab from other tabs.
        /// </summary>
        public DataSet CustomerDataset
        {
            // Shared with frmAddMeter and frmCloseOptions. btnDeleteCurrent_Click removes the
            // deleted meter's row from it and then looks up the master meter's customer in it.
            get { return _dsCustomers; }
            set { _dsCustomers = value; }
        }


        /// <summary>
        /// Purpose:Represents the RNL database table.  Provides the data source 
        /// for the form to display current Data sensitive information.
        /// </summary>
        private DataSet _dsRNL;
        public DataSet RNLDataset
        {
            // Handed to frmAddMeter; btnDeleteCurrent_Click removes the deleted meter's RNL row
            // from it.
            get { return _dsRNL; }
            set { _dsRNL = value; }
        }

        /// <summary>
        /// Is a reference to the main form
        /// </summary>
        public frmMain frmMainObject
        {
            set
            {
                // Write-only reference used for the Apply buttons, the meter list, the Smartpost
                // tab and the configuration event bits.
                _frmmain = value;
            }
        }
        /// <summary>
        /// The Fss state data of the current customer
        /// </summary>
        public FssState FssStateData
        {
            get
            {
                // Reading this property saves the FssState through FssStateDataComponent whenever
                // AccountInfoChanged is "YES", and then returns the object.
                UpdateFssStateData();
                return this._fssstate;
            }
            set
            {

                this._fssstate = value;
            }
        }
        
        /// <summary>
        /// The FssStateDataset that provides for the frm Main form.
        /// </summary>
        public DataSet FssStateDataset
        {
            get { return this._dsFssState; }
            set { this._dsFssState = value; }
        }
        
        /// <summary>
        /// Stays at User until the AccessLevel property is set, so the Load handler's
        /// EnableControls applies user-level limits by default.
        /// </summary>
        private AccessPrivilegeList _accessLevel = AccessPrivilegeList.User;
        /// <summary>
        /// Define access level of the configuration tool
        /// </summary>
        public AccessPrivilegeList AccessLevel
        {
            set
            {
                this._accessLevel = value;
                // EnableControls ends by calling PopulateFields, so changing the access level also
                // reloads every control from _customer. Edits that Leave handlers have not yet
                // written back are overwritten.
                EnableControls();
            }

        }


        /// <summary>
        /// Constructor
        /// </summary>
        public ucShipperSettings()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Load tab object
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucShipperSettings_Load(object sender, System.EventArgs e)
        {
            // The two lists are filled before EnableControls, because EnableControls calls
            // PopulateFields, which selects the customer's time zone and country by value in these
            // lists.
            PopulateTimeZones();
            PopulateCountries();
            EnableControls();
        }
        /// <summary>
        /// This client will populate the controls on the tab with the information from the data properties.
        /// It will also handle exceptions relating to controls.
        /// </summary>
        private void PopulateFields()
        {
           
            // Read outside the try block, so a failure here is not logged by this method and goes
            // back to the caller. The result decides whether chkMasterMeter is checked.
            SystemSettingsTblDataComponent sysSetDC = new SystemSettingsTblDataComponent();
            SystemSettingsTbl sysSettbl = sysSetDC.getSystemSettingsTbl();
            try
            {
                //Populate the text boxes
                if (_customer != null)
                {
                    // Text boxes take the stored values unchanged; HandleQuotes is applied only
                    // when values are written back.
                    txtContactName.Text = _customer.CustContNm;
                    txtCompanyName.Text = _customer.CustNm;
                    txtAddress1.Text = _customer.AddrLn1;
                    txtAddress2.Text = _customer.AddrLn2;
                    txtCity.Text = _customer.CityNm;
                    txtPostalCode.Text = _customer.PstlCd;
                    txtPhoneNumber.Text = _customer.PhoneNbr;
                    txtDepartment.Text = _customer.DepartmentNotes;
                    txtOriginLocID.Text = _customer.OrigSvcId;
                    txtEmailAddress.Text = _customer.Email;
                    txtFaxNumber.Text = _customer.FaxNumber;
                    txtPagerNumber.Text = _customer.PagerNumber;
                    //Time zone details
                    try
                    {
                        // Matches the stored zone against each system zone's StandardName with
                        // case-sensitive string.Compare. A match sets SelectedValue to the stored
                        // string, which selects an item only if it equals one of the list's Key
                        // values.
                        bool selected = false;
                        System.Collections.ObjectModel.ReadOnlyCollection<TimeZoneInfo> tzc = TimeZoneInfo.GetSystemTimeZones();
                        foreach(TimeZoneInfo tz in tzc)
                        {
                            if(string.Compare(_customer.TimeZone, tz.StandardName) == 0) //If the time zone found correspondingly assign the value in the drop down list
                            {
                                ddlTimeZones.SelectedValue = _customer.TimeZone;
                                selected = true;
                                break;
                            }
                        }
                        if (selected == false) //If not found assigns the local time value.
                        {
                            // When no system zone matches, the local machine's standard zone name
                            // is selected instead, and the SelectedIndexChanged handler then
                            // writes it into _customer.TimeZone.
                            ddlTimeZones.SelectedValue = TimeZoneInfo.Local.StandardName;
                        }
                    }
                    catch (Exception ex)
                    {
                        errorlogging.LogException("ucShipperSettings.cs::PopulateFields()::Exception caught for TimeZoneInfo\u00A0" + ex.Message.ToString());
                    }
                    //POPULATE SHIPPER COUNTRY
                    populateShipperCountry(_customer);

                    // PopulateStates reads ddlCountry.SelectedValue, so populateShipperCountry
                    // must pick the country first or the wrong state list is loaded.
                    PopulateStates();
                    // A null StCd makes Trim throw here. The outer catch logs it, and the account
                    // number, check boxes and TD values below are then left unset.
                    ddlState.SelectedValue = _customer.StCd.Trim();
                    
                    // For Canadian origins, QC, NL and NU are selected in the list as PQ, NF and
                    // NT; UpdateCustomerData applies the same mapping when it saves, so both
                    // directions agree.
                    if (_customer.OrigCntryCd == "CA")
                    {
                        if (_customer.StCd == "QC")
                            ddlState.SelectedValue = "PQ";
                        if (_customer.StCd == "NL")
                            ddlState.SelectedValue = "NF";
                        if (_customer.StCd == "NU")
                            ddlState.SelectedValue = "NT";
                    }

                    // When no list item matched, for example because the state list was cleared
                    // for a country without states, the raw trimmed code is placed in the box's
                    // text instead.
                    if (ddlState.SelectedValue == null)
                    {
                        ddlState.Text = _customer.StCd.Trim();
                    }
                    txtAccountNumber.Text = _customer.CustNbr;
                    // VerifyPostalCode calls SelectedValue.ToString(), so it is only run once a
                    // country is selected.
                    if (ddlCountry.SelectedValue != null)
                    {
                        VerifyPostalCode();
                    }
                    //Check boxes
                    chkMasterMeter.Checked = (_customer.MeterNbr.ToString().Equals(sysSettbl != null ? sysSettbl.MasterMeterNbr.ToString() : "") ? true : false);
                    // The box is unchecked only when the INI exists and its flag is 0. With a null
                    // INI, or a flag of 1 or any other value, it is checked.
                    chkMultipleMeters.Checked = ((_serverINI != null)
                        && (_serverINI.DoNotAllowMultChildMeters == DO_NOT_ALLOW_MULT_CHILD_METERS_FALSE) ? false : true);
                    // The multiple-meters option is shown only on the master meter.
                    chkMultipleMeters.Visible = (chkMasterMeter.Checked ? true : false);
                    // Shows the TimeSpan as four digits HHMM; for example, 1 hour 30 minutes
                    // becomes "0130". Days and seconds are not shown.
                    txtTDAutoConfirmTime.Text = _customer.AutoConfirmTime.Hours.ToString("00") + _customer.AutoConfirmTime.Minutes.ToString("00");
                    // Setting Value raises ValueChanged, which resets anything outside 45 to 90 to
                    // 45 and writes it back to the customer. A value outside the control's own
                    // Minimum and Maximum throws, and the outer catch logs it.
                    nupTDAutoDeleteInterval.Value = _customer.AutoDeleteInterval;
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("ucShipperSettings.cs::PopulateFields()::Exception message is " + ex.Message.ToString());
            }			
        }
        ///This client will populate the Shipper Details Country with the information .
        ///The parameter takes the _customer object.
        private void populateShipperCountry(Customer customer)
        {

            // FindString finds the first item whose display text starts with the name, ignoring
            // case, and returns -1 when none does. That index is used only when the stored display
            // name is non-empty and found; otherwise the country is selected by its code,
            // OrigCntryCd.
            int indexOfCountryDisplayName = ddlCountry.FindString(_customer.CountryDisplayName);
            if (customer.CountryDisplayName != "" && customer.CountryDisplayName != null && indexOfCountryDisplayName != -1)
            {
                ddlCountry.SelectedIndex = indexOfCountryDisplayName;
            }
            else
            {
                ddlCountry.SelectedValue = _customer.OrigCntryCd;
            }
        }
        /// <summary>
        /// Obtain and populate the Time zone details
        /// </summary>
        private void PopulateTimeZones()
        {
            try
            {
                // Binds the list so that DisplayName is shown and Key is the SelectedValue. Key is
                // therefore what PopulateFields matches and what gets stored in Customer.TimeZone.
                TimeZoneDataComponent timezoneDC = new TimeZoneDataComponent();
                System.Collections.ArrayList timezones = timezoneDC.getTimeZones();
                ddlTimeZones.DataSource = timezones;
                ddlTimeZones.DisplayMember = Win32TimeZoneColumns.DisplayName.ToString();
                ddlTimeZones.ValueMember = Win32TimeZoneColumns.Key.ToString();
            }
            catch (Exception ex)
            {
                errorlogging.LogException("ucShipperSettings.cs::PopulateTimeZones()::Exception message is " + ex.Message.ToString());
            }

        }
        /// <summary>
        /// Populate the county details
        /// </summary>
        private void PopulateCountries()
        {
            try
            {
                // Binding a new data source selects the first country until populateShipperCountry
                // selects the customer's own.
                ArrayList countries = cdc.getCountries();
                ddlCountry.DataSource = countries;
                // The shown text is CountryDisplay; the value is CountryCode, which OrigCntryCd is
                // compared to.
                ddlCountry.DisplayMember = CountryColumns.CountryDisplay.ToString();
                ddlCountry.ValueMember = CountryColumns.CountryCode.ToString();
            }
            catch (Exception ex)
            {
                errorlogging.LogException("ucShipperSettings.cs::PopulateCountries()::Exception message is " + ex.Message.ToString());
            }
        }
        /// <summary>
        /// Populate the state details for the country
        /// </summary>
        private void PopulateStates()
        {
            // When no country is selected, SelectedValue.ToString() throws NullReferenceException.
            // It is logged, populate_states stays null and the state list is left as it was.
            StateDataComponent stateDC = new StateDataComponent();
            System.Collections.ArrayList populate_states = null;
            try
            {
                populate_states = stateDC.getStates(ddlCountry.SelectedValue.ToString());
            }
            catch (NullReferenceException ex)
            {
                errorlogging.LogException("ucShipperSettings.cs::PopulateStates()::Exception message is " + ex.Message.ToString());
            }
            if (populate_states != null)
            {
                if (populate_states.Count > 0)
                {
                    // Countries with states get a fixed, bound list, so SelectedValue returns a
                    // StateCode.
                    ddlState.DataSource = populate_states;
                    ddlState.DisplayMember = StateColumns.StateDisplay.ToString();
                    ddlState.ValueMember = StateColumns.StateCode.ToString();
                    ddlState.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                else
                {
                    // When a country has no states, the list is unbound and made editable, so the
                    // user types a state name; UpdateCustomerData then reads it from
                    // ddlState.Text.
                    ddlState.DataSource = null;
                    ddlState.Items.Clear();
                    ddlState.DropDownStyle = ComboBoxStyle.DropDown;
                }
            }
        }

        /// <summary>
        /// sets the customer data based on the time zone selected
        /// </summary>        
        private void ddlTimeZones_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Writes the Key of the chosen zone straight into the customer. This also fires when
            // PopulateFields or data binding change the selection, not only when the user picks
            // one.
            if (ddlTimeZones.SelectedValue != null && _customer != null)
            {
                _customer.TimeZone = ddlTimeZones.SelectedValue.ToString();
            }
        }

        /// <summary>
        /// Gets triggered when Confirm button is pressed to create a new meter account
        /// </summary>
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            SystemSettingsTblDataComponent sysSetDC2 = new SystemSettingsTblDataComponent();
            _sysSetTbl = sysSetDC2.getSystemSettingsTbl();
            StatusForm status = new StatusForm();
            // The status window stays open while the current meter is saved and is closed before
            // the modal add-meter dialog opens.
            status.Text = "Meter Details are Stored/Updated, Please Wait......";
            status.Show();
            //Validation of Starter Meters
            if (CustomerDataset != null && CustomerDataset.Tables.Count > 0 && CustomerDataset.Tables[0].Rows.Count == 0 && _customer != null
                && _customer.MeterNbr.ToString() != "")
            {
                // When the customer table has no rows but a customer object exists, the main form
                // applies all changes and the application exits instead of opening the add dialog.
                _frmmain.ApplyChanges();
                status.Close();
                Application.Exit();
                return;
            }
            if (_customer != null && _customer.MeterNbr.ToString() != "")
            {
                // Saves the current meter's customer and FssState into their datasets before
                // another meter takes its place. This cdc is a local CustomerDataComponent, not
                // the country field.
                CustomerDataComponent cdc = new CustomerDataComponent();
                cdc.UpdateCustomerDetails(_customer, CustomerDataset);
                FssStateDataComponent fdc = new FssStateDataComponent();
                fdc.UpdateFssStateDetails(_fssstate, FssStateDataset);
            }
            
            // Launch add new meter screen
            frmAddMeter frmaddnew = new frmAddMeter();
            // The dialog works on the same dataset objects as this control, so rows it adds are
            // visible here afterwards.
            frmaddnew.RegistryData =_registry;
            frmaddnew.CustomerDataset = this._dsCustomers;
            // Passing next RnL number from database to AddMeter Form
            frmaddnew.RNLDataset = this._dsRNL;
            frmaddnew.FssStateDataset = this._dsFssState;
            status.Close();
            // Modal: the code below runs only after the dialog closes.
            frmaddnew.ShowDialog();

            // The control switches meters only when the dialog hands back a customer; otherwise
            // the current meter stays loaded.
            if (frmaddnew.CustomerData != null)
            {
                _customer = frmaddnew.CustomerData;
                PopulateFields();
                txtContactName.Focus();
                // The main form's meter list is refreshed using the new meter's number.
                _frmmain.PopulateMeters(_customer.MeterNbr.ToString());
                // A master-eligible new meter becomes master: both boxes are checked, the
                // reconcile time is synced, and the system settings record its meter and account
                // numbers.
                if (frmaddnew.IsMasterEligible())
                {
                    chkMasterMeter.Checked = true;
                    chkMultipleMeters.Visible = true;
                    chkMultipleMeters.Checked = true;
                    IsMaster = true;
                    this.updateINIReconcile();
                    if (_sysSetTbl != null)
                    {
                        _sysSetTbl.MasterMeterNbr = frmaddnew.CustomerData.MeterNbr;
                        _sysSetTbl.MasterAcctNbr = frmaddnew.CustomerData.CustNbr;
                        // BackupTime is read as HHMM; for example, "0230" gives 2 hours 30
                        // minutes. This requires a non-null _serverINI whose BackupTime has at
                        // least four digits, or Substring or Int32.Parse throws.
                        _sysSetTbl.BackupTime = new TimeSpan(Int32.Parse(_serverINI.BackupTime.Substring(0, 2)),
                            Int32.Parse(_serverINI.BackupTime.Substring(2, 2)), 0);
                        _sysSetTbl.BackupToDir1 = _serverINI.BackupToDir1;
                        _sysSetTbl.BackupToDir2 = _serverINI.BackupToDir2;
                            
                    }
                    // Called even when _sysSetTbl is null, in which case the master fields above
                    // were not set.
                    sysSetDC2.updateSystemSettingsTbl(_sysSetTbl);
                }
                else
                {
                    chkMasterMeter.Checked = false;
                    IsMaster = false;
                }
                // The setter only stores the reference, which is the same object assigned above;
                // the Smartpost tab is then shown or hidden for the new meter's origin country.
                this.CustomerData = frmaddnew.CustomerData;
                this._frmmain.AddRemoveSmartpostSettingsTab(this.CustomerData.OrigCntryCd);
                this._fssstate = frmaddnew.FssStateData;
            }

        }

        /// <summary>;
        ///  Checks if the value of reconcileTime is "" or equals to "0300" when the _serverINI object is null,
        ///  gets the value from the database, checks if neither "" or "0300", updates the frmMain _serverINI object. 
        ///  Otherwise sets the reconcileTime to "0300".
        /// </summary>
        /// Code added for contractor fix-ie
        public void updateINIReconcile()
        {
            // Reads the INI values again. The result must be non-null, because ReconcileTime is
            // read from it without a check.
            INIDataComponent iniDC = new INIDataComponent();
            ServerINI tmp_serverINI = null;
            tmp_serverINI = iniDC.GetUpdateServerINI();
            // A value that is set and differs from "0300" is adopted locally and pushed to the
            // main form; for example, "0415" replaces the whole _serverINI.
            if (tmp_serverINI.ReconcileTime != null && tmp_serverINI.ReconcileTime != "" && tmp_serverINI.ReconcileTime != "0300")
            {
                _serverINI = tmp_serverINI;
                this._frmmain.UpdateServerIni(tmp_serverINI);
                
            }
            else
            {
                // For an empty, null or "0300" value, only the current object's ReconcileTime is
                // set to "0300", and _serverINI must be non-null for this.
                _serverINI.ReconcileTime = "0300";
            }
        }

        /// <summary>
        /// Based on the defined levels, this method will control the enablement of controls for
        /// select groups
        /// </summary>
       public void EnableControls()
        {
            // User and UserView get UserLevel. Developer, Support and Adra get
            // DeveloperLevel. Field gets FieldLevel. Any other value leaves the controls as they
            // are.
            switch (this._accessLevel)
            {
                case AccessPrivilegeList.User:
                    UserLevel();
                    break;
                case AccessPrivilegeList.Developer:
                    DeveloperLevel();
                    break;
                case AccessPrivilegeList.Support:
                    DeveloperLevel();
                    break;
                case AccessPrivilegeList.Adra:
                    DeveloperLevel();
                    break;
                case AccessPrivilegeList.Field:
                    FieldLevel();
                    break;
                    
               case AccessPrivilegeList.UserView:
                    UserLevel();
                    break;
            }

            // Runs after the level methods, so every access-level change also reloads the controls
            // from _customer.
            PopulateFields();

            // chkTDAutoConfirmTime ends up visible only for Developer access on a customer with
            // NATBFlag "Y" and a Canadian origin or country. Checking it fires CheckedChanged,
            // which enables both TD inputs. In every other case it is hidden, overriding what
            // enableTDAutoconfirm set.
            if (this._accessLevel == AccessPrivilegeList.Developer)
            {
                if (_customer != null && _customer.NATBFlag == "Y") //TD7643
                {
                    if (_customer.OrigCntryCd == "CA" || _customer.CtryCd == "CA")
                    {
                        chkTDAutoConfirmTime.Visible = true;
                        chkTDAutoConfirmTime.Checked = true;
                    }
                    else
                        chkTDAutoConfirmTime.Visible = false;
                }
                else
                    chkTDAutoConfirmTime.Visible = false;
            }
            else
                chkTDAutoConfirmTime.Visible = false;

            // The origin ID box always starts locked; only checking chkOriginLocID unlocks it.
            txtOriginLocID.Enabled = false;
            if (_accessLevel == AccessPrivilegeList.User)
            {
                // Overrides the checkbox visibility that enableOriginLocID chose. Unchecking fires
                // CheckedChanged when the box was checked, which puts the stored OrigSvcId back
                // into the text box.
                chkOriginLocID.Visible = false;
                chkOriginLocID.Checked = false;
            }
            else
            {
                chkOriginLocID.Visible = true;
                chkOriginLocID.Checked = false;
            }
            if (_accessLevel == AccessPrivilegeList.UserView)
            {
                // UserLevel hides this button, so UserView users get it back here.
                btnCloseOptions.Visible = true;
            }
           
            if (_accessLevel == AccessPrivilegeList.Support)
            {
                // Support users get developer rights except changing the country.
                ddlCountry.Enabled = false;
            }
        }
        /// <summary>
        /// Define the fields available to user level access
        /// </summary>
        private void UserLevel()
        {
            // Buttons, account number, location, postal and time zone fields are locked. The
            // contact, company, address, phone, email and pager boxes are not changed here.
            btnAddNew.Enabled = false;
            btnDeleteCurrent.Enabled = false;
            lbAccountNumber.Visible = false;
            txtAccountNumber.Visible = false;
            chkMasterMeter.Enabled = false;
            chkMultipleMeters.Enabled = false;
            txtCity.Enabled = false;
            ddlCountry.Enabled = false;
            ddlState.Enabled = false;
            txtPostalCode.Enabled = false;
            txtCleanedPostal.Enabled = false;
            btnRevert.Enabled = false;
            ddlTimeZones.Enabled = false;
            // The TD inputs follow the customer's country and NATBFlag, and the origin ID follows
            // CtryCd, even at user level.
            enableTDAutoconfirm();
            enableOriginLocID();
            btnCloseOptions.Visible = false;
        }
        /// <summary>
        /// Define the fields available to field level access
        /// </summary>
        private void FieldLevel()
        {
            // Field level starts from the developer settings and then takes away only the master
            // and multiple-meter check boxes.
            DeveloperLevel();
            chkMasterMeter.Enabled = false;
            chkMultipleMeters.Enabled = false;
            // The origin ID box is shown only when CtryCd is not US, CA or PR; EnableControls then
            // sets the checkbox's visibility again.
            enableOriginLocID();
            btnCloseOptions.Visible = true;
        }
        /// <summary>
        /// Define the fields available to developer level access
        /// </summary>
        private void DeveloperLevel()
        {
            // Turns back on every control that UserLevel turns off, including the labels, so a
            // later change from User to Developer fully unlocks them. It does not touch origin ID
            // visibility.
            btnAddNew.Enabled = true;
            btnDeleteCurrent.Enabled = true;
            lbAccountNumber.Visible = true;
            txtAccountNumber.Visible = true;
            chkMasterMeter.Enabled = true;
            chkMultipleMeters.Enabled = true;
            lbCity.Enabled = true;
            txtCity.Enabled = true;
            lbCountry.Enabled = true;
            ddlCountry.Enabled = true;
            lbState.Enabled = true;
            ddlState.Enabled = true;
            lbPostalCode.Enabled = true;
            txtPostalCode.Enabled = true;
            lbCleanedPostal.Enabled = true;
            txtCleanedPostal.Enabled = true;
            btnRevert.Enabled = true;
            ddlTimeZones.Enabled = true;
            enableTDAutoconfirm();
            btnCloseOptions.Visible = true;
        }
        /// <summary>
        /// </summary>
        private void enableTDAutoconfirm()
        {

            // A null customer, or one that is neither from nor in CA, hides the whole TD group.
            if (_customer != null && (_customer.OrigCntryCd == "CA" || _customer.CtryCd == "CA"))//TD7643
            {
                lbTDAutoConfirmTime.Visible = true;
                txtTDAutoConfirmTime.Visible = true;
                lbTDAutoDeleteInterval.Visible=true;
                nupTDAutoDeleteInterval.Visible = true;
                chkTDAutoConfirmTime.Visible = true;
                gbTDAuto.Visible=true;
                // The TD inputs are visible for Canadian customers but editable only when NATBFlag
                // is "Y".
                if (_customer.NATBFlag == "Y")
                {
                    txtTDAutoConfirmTime.Enabled = true;
                    nupTDAutoDeleteInterval.Enabled = true;
                }
                else
                {
                    txtTDAutoConfirmTime.Enabled = false;
                    nupTDAutoDeleteInterval.Enabled = false;
                }
            }
            else
            {
                lbTDAutoConfirmTime.Visible = false;
                txtTDAutoConfirmTime.Visible = false;
                lbTDAutoDeleteInterval.Visible = false;
                nupTDAutoDeleteInterval.Visible = false;
                chkTDAutoConfirmTime.Visible = false;
                gbTDAuto.Visible=false;
            }
        }
        /// <summary>
        /// </summary>
        private void enableOriginLocID()
        {
           //TD7806_Originlock
            if (_customer != null && (_customer.CtryCd == "US" || _customer.CtryCd == "CA" || _customer.CtryCd == "PR") )
            {                
                // Uses CtryCd, not OrigCntryCd. EnableControls sets chkOriginLocID's visibility
                // again after this.
                txtOriginLocID.Visible = false;
                chkOriginLocID.Visible = false;
            }
            else
            {
                txtOriginLocID.Visible = true;
                chkOriginLocID.Visible = true;
            }
        }
        /// <summary>
        /// This method will read all the control items and obtain the correct values from these controls.
        /// These are then passed through to the data properties, which are accessed by the main form
        /// for instantiation and then storage of the data.
        /// </summary>
        private void UpdateCustomerData()
        {
            // Set only by the fields that are compared before being written. CustNm,
            // DepartmentNotes, Email, PagerNumber, TimeZone and AutoDeleteInterval are always
            // overwritten without setting it.
            bool _customerChanged = false;
            // Does nothing when there is no customer or when CheckCustomerChanges returns true.
            if (_customer != null && !CheckCustomerChanges())
            {                             
                if(_customer.CustContNm != txtContactName.Text.Trim())
                {
                    _customer.CustContNm = HandleQuotes(txtContactName.Text.Trim());
                   _customerChanged = true;
                }
                _customer.CustNm = HandleQuotes(txtCompanyName.Text.Trim());
                if (_customer.AddrLn1 != txtAddress1.Text.Trim())
                {
                    _customer.AddrLn1 = HandleQuotes(txtAddress1.Text.Trim());
                    _customerChanged = true;
                }
                if (_customer.AddrLn2 != txtAddress2.Text.Trim())
                {
                    _customer.AddrLn2 = HandleQuotes(txtAddress2.Text.Trim());
                    _customerChanged = true;
                }
                if (_customer.CityNm != txtCity.Text.Trim())
                {
                    _customer.CityNm = HandleQuotes(txtCity.Text.Trim());
                    _customerChanged = true;
                }

                if (_customer.PstlCd != txtPostalCode.Text.Trim())
                {
                    _customer.PstlCd = txtPostalCode.Text.Trim();
                    _customerChanged = true;
                }
                if (_customer.PhoneNbr != txtPhoneNumber.Text.Trim())
                {
                    _customer.PhoneNbr = txtPhoneNumber.Text.Trim();
                    _customerChanged = true;
                }
                _customer.DepartmentNotes = HandleQuotes(txtDepartment.Text.Trim());
                ZipValidation zval = new ZipValidation();
                // A typed origin ID is kept as it is. Otherwise one is looked up from country,
                // state, postal code and city, with "" passed as the state when none is selected.
                // Only that no-state lookup is inside a try.
                if (txtOriginLocID.Text.Trim() != "")
                {
                    _customer.OrigSvcId = HandleQuotes(txtOriginLocID.Text.Trim());
                }
                else if (ddlState.SelectedValue != null)
                {
                    _customer.OrigSvcId = zval.ZipRequest(_customer.CustNbr, _customer.MeterNbr.ToString(), _customer.MeterNbr.ToString(),
                        ddlCountry.SelectedValue.ToString(), ddlState.SelectedValue.ToString(), txtPostalCode.Text, txtCity.Text);

                }
                else
                {
                    try
                    {
                        _customer.OrigSvcId = zval.ZipRequest(_customer.CustNbr, _customer.MeterNbr.ToString(), _customer.MeterNbr.ToString(),
                            ddlCountry.SelectedValue.ToString(), "", txtPostalCode.Text, txtCity.Text);
                    }
                    catch (Exception ex)
                    {
                        errorlogging.LogException("ucShipperSettings.cs::UpdateCustomerData()::Exception message is " + ex.Message.ToString());
                    }
                } 
                _customer.Email = HandleQuotes(txtEmailAddress.Text.Trim());
                if (_customer.FaxNumber != txtFaxNumber.Text.Trim())
                {
                    _customer.FaxNumber = txtFaxNumber.Text.Trim();
                    _customerChanged = true;
                }
                _customer.PagerNumber = txtPagerNumber.Text.Trim();
                if (ddlTimeZones.SelectedValue != null)
                {
                    _customer.TimeZone = ddlTimeZones.SelectedValue.ToString();
                }
                // The country code and display name are compared separately, since either can
                // differ; both count as account changes.
                if (ddlCountry.SelectedValue != null)
                {
                    if (_customer.OrigCntryCd != ddlCountry.SelectedValue.ToString())
                    {
                        _customer.OrigCntryCd = ddlCountry.SelectedValue.ToString();
                        _customerChanged = true;
                    }
                }
                if (ddlCountry.Text != null)
                {
                    if (_customer.CountryDisplayName != ddlCountry.Text.ToString())
                    {
                        _customer.CountryDisplayName = ddlCountry.Text.ToString();
                        _customerChanged = true;
                    }
                }



                // For US and CA, a state chosen in the list gives its code. Any other country
                // takes the typed text, and text containing "**" is stored as an empty state.
                if ((_customer.OrigCntryCd == "US" || _customer.OrigCntryCd == "CA") && ddlState.Text != "")
                {
                    if (_customer.StCd != ddlState.SelectedValue.ToString())
                    {
                        _customer.StCd = ddlState.SelectedValue.ToString();
                        _customerChanged = true;
                    }
                }
                else
                {
                    if (ddlState.Text.IndexOf("**") >= 0)
                    {
                        _customer.StCd = "";
                    }
                    else
                    {
                        _customer.StCd = ddlState.Text;
                    }
                }
                // Saves the same PQ, NF and NT codes that PopulateFields selects for Canada.
                if (_customer.OrigCntryCd == "CA")
                {
                    if (_customer.StCd == "QC")
                        _customer.StCd = "PQ";//TD7715
                    if (_customer.StCd == "NL")
                        _customer.StCd = "NF";//TD7715
                    if (_customer.StCd == "NU")
                        _customer.StCd = "NT";//TD7715
                }
                // An account number that txtAccountNumber_Leave marked red is not copied into the
                // customer.
                if (_customer.CustNbr != txtAccountNumber.Text.Trim() && txtAccountNumber.BackColor != Color.Red)
                {
                    _customer.CustNbr = txtAccountNumber.Text.Trim();
                    _customerChanged = true;
                }

                // Parses the box into a TimeSpan; the parse also re-validates and may rewrite the
                // box. A different value sets bit 7 of the main form's QConfigEventBitSet.
                if (_customer.AutoConfirmTime != this.txtTDAutoConfirmTime_PopulateCustomer(this.txtTDAutoConfirmTime.Text))
                {
                    _customer.AutoConfirmTime = txtTDAutoConfirmTime_PopulateCustomer(this.txtTDAutoConfirmTime.Text);
                    _frmmain.QConfigEventBitSet.Set(7, true);
                }
                

                _customer.AutoDeleteInterval = (int)nupTDAutoDeleteInterval.Value;

                
                // Any compared account field that changed marks the FssState with "YES" and sets
                // bit 2 of QConfigEventBitSet.
                if (_customerChanged)
                {
                    if(_fssstate != null)
                    {
                        _fssstate.AccountInfoChanged = ACCOUNT_INFO_CHANGED_TRUE;
                    }
                    //Reg_Events change
                    _frmmain.QConfigEventBitSet.Set(2, true);
                }

            }
                               
        }

        /// <summary>
        /// Stores the Fss state details when the account information has changed.
        /// </summary>
        private void UpdateFssStateData()
        {
            // Saves only when the state exists and UpdateCustomerData has flagged it.
            if (_fssstate != null && _fssstate.AccountInfoChanged == ACCOUNT_INFO_CHANGED_TRUE)
            {
                FssStateDataComponent fdc = new FssStateDataComponent();
                fdc.UpdateFssStateDetails(_fssstate,FssStateDataset);
            }
        }
        /// <summary>
        /// This method will read all the control items and obtain the correct values from these controls.
        /// These are then passed through to the data properties, which are accessed by the main form
        /// for instantiation and then storage of the data.
        /// </summary>
        private void UpdateServerINIData()
        {
            // Both objects must be present; otherwise the INI flag keeps its old value.
            if (_serverINI != null && _customer != null)
            {
                _serverINI.DoNotAllowMultChildMeters = chkMultipleMeters.Checked ? DO_NOT_ALLOW_MULT_CHILD_METERS_TRUE
                        : DO_NOT_ALLOW_MULT_CHILD_METERS_FALSE;
            }
        }

        /// <summary> 
        /// Added For GARLATOAuto Console Application
        /// </summary>
        private bool CheckCustomerChanges()
        {
            // Returns false at the first control that differs from the customer and true only when
            // all of them match. The text is compared without trimming, so a trailing space counts
            // as a difference, and combo boxes with no selection are not compared.
            if (!txtAccountNumber.Text.Equals(_customer.CustNbr)) return false;
            if (!txtContactName.Text.Equals(_customer.CustContNm)) return false;
            if (!txtCompanyName.Text.Equals(_customer.CustNm)) return false;
            if (!txtDepartment.Text.Equals(_customer.DepartmentNotes)) return false;
            if (!txtAddress1.Text.Equals(_customer.AddrLn1)) return false;
            if (!txtAddress2.Text.Equals(_customer.AddrLn2)) return false;
            if (!txtCity.Text.Equals(_customer.CityNm)) return false;
            if (ddlCountry.SelectedValue != null && !ddlCountry.SelectedValue.ToString().Equals(_customer.OrigCntryCd)) return false;
            if (!ddlCountry.Text.Equals(_customer.CountryDisplayName)) return false;
            if (ddlState.SelectedValue != null && !ddlState.SelectedValue.ToString().Equals(_customer.StCd)) return false;
            if (!txtPostalCode.Text.Equals(_customer.PstlCd)) return false;
            if (!txtPhoneNumber.Text.Equals(_customer.PhoneNbr)) return false;
            if (!txtOriginLocID.Text.Equals(_customer.OrigSvcId)) return false;
            if (ddlTimeZones.SelectedValue != null && !ddlTimeZones.SelectedValue.ToString().Equals(_customer.TimeZone)) return false;
            if (!txtEmailAddress.Text.Equals(_customer.Email)) return false;
            if (!txtPagerNumber.Text.Equals(_customer.PagerNumber)) return false;
            if (!txtTDAutoConfirmTime.Text.Equals(_customer.AutoConfirmTime)) return false; 
            if ((int)nupTDAutoDeleteInterval.Value != _customer.AutoDeleteInterval ) return false;
          
            return true;
        }

        /// <summary>
        /// checks if the txtTDAutoConfirmTime_str is greater than  0. Validates the txtTDAutoConfirmTime text box and populates the txtTDAutoConfirmTime_popCustomer 
        /// variable based on the conditions
        /// </summary>
        /// <param name="txtTDAutoConfirmTime_str"></param>
        /// <returns></returns>
        private TimeSpan txtTDAutoConfirmTime_PopulateCustomer(string txtTDAutoConfirmTime_str)
        {
            ForceCloseTimeInputVerifier verifier = new ForceCloseTimeInputVerifier();
            // Colors the box red or white from the verifier's verdict on the text as it is now,
            // before validate_TDAutoConfirmTime has a chance to rewrite it.
            txtTDAutoConfirmTime.BackColor = verifier.verifyForceCloseTime(txtTDAutoConfirmTime.Text) ? Color.White : Color.Red;
            // The default result is one minute, matching the "0001" that stands for no valid time.
            TimeSpan txtTDAutoConfirmTime_popCustomer = new TimeSpan(0, 1, 0);

            if (txtTDAutoConfirmTime_str.Length > 0)
            {
                // May replace out-of-range or non-numeric text with "0001". The check below uses
                // the string passed in, which was captured before that rewrite.
                validate_TDAutoConfirmTime();
                // For example, "1430" accepted by the verifier gives 14:30. "0001" or text the
                // verifier rejects keeps the one-minute default.
                if ((txtTDAutoConfirmTime.Text != "0001") && verifier.verifyForceCloseTime(txtTDAutoConfirmTime_str))
                {
                    int hrs = verifier.getHours(txtTDAutoConfirmTime_str);
                    int mins = verifier.getMinutes(txtTDAutoConfirmTime_str);
                    txtTDAutoConfirmTime_popCustomer = new TimeSpan(hrs, mins, 0);
                }
            }
            return txtTDAutoConfirmTime_popCustomer;
        }

        /// <summary>
        ///  populates the nupTDAutoDeleteInterval_int to the customer
        /// </summary>
        /// <param name="nupTDAutoDeleteInterval_int"></param>
        public void nupTDAutoDeleteInterval_PopulateCustomer(int nupTDAutoDeleteInterval_int)
        {
            // Writes straight into the customer; called by the ValueChanged handler with the value
            // after it has been limited.
            if (_customer != null)
            {
                _customer.AutoDeleteInterval = nupTDAutoDeleteInterval_int;
            }
        }
        /// <summary>
        ///  validates the nupTDAutoDeleteInterval value. the value should be between 45 and 90. Populates the nupTDAutoDeleteInterval
        /// </summary>
        private void nupTDAutoDeleteInterval_ValueChanged(object sender, EventArgs e)
        {
           
            // Any value outside 45 to 90 becomes 45, not the nearest limit; for example, 95
            // becomes 45. Setting Value raises this handler again, and the second run passes the
            // check.
            if (((nupTDAutoDeleteInterval.Value >= 45) && (nupTDAutoDeleteInterval.Value <= 90)) == false)
            {
                nupTDAutoDeleteInterval.Value = 45;
            }
            nupTDAutoDeleteInterval_PopulateCustomer((int)nupTDAutoDeleteInterval.Value);
        }

        /// <summary>
        /// Click handler of the multiple meters check box
        /// </summary>
        private void chkMultipleMeters_Click(object sender, System.EventArgs e)
        {

        }
        /// <summary>
        /// Check if user selected only one meter configured as master or not
        /// </summary>
        private void chkMasterMeter_Click(object sender, System.EventArgs e)
        {
            // CheckBox toggles Checked before Click runs, so by this point the box already shows
            // the new state. The system settings are read fresh so that master meter data is
            // current.
            SystemSettingsTblDataComponent sysSetDC2 = new SystemSettingsTblDataComponent();
            _sysSetTbl = sysSetDC2.getSystemSettingsTbl();
            if (_customer != null)
            {
                // A meter with IGDEnabled "Y" is refused, and the box is unchecked again.
                if (_customer.IGDEnabled == "Y")
                {
                    MessageBox.Show("This is an IGD Meter, this Meter cannot become Master Meter.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    chkMasterMeter.Checked = false;
                    return;
                }
                StatusForm status = new StatusForm();
                status.Text = "Master Meter Details are Updated, Please Wait......";
                status.Show();
                // Update paints the status window before the blocking calls below.
                status.Update();
                if (_customer != null && _sysSetTbl != null)
                {
                    // When this meter is already master, the box is forced back to checked, so
                    // clicking cannot remove master status.
                    if(_customer.MeterNbr == _sysSetTbl.MasterMeterNbr)
                    
                    {
                        
                        chkMasterMeter.Checked = true;
                    }
                    else{
                    _sysSetTbl.MasterMeterNbr = _customer.MeterNbr;
                    _sysSetTbl.MasterAcctNbr = _customer.CustNbr;
                    // Same HHMM parsing as in btnAddNew_Click; _serverINI must be set and have a
                    // BackupTime of at least four digits.
                    _sysSetTbl.BackupTime = new TimeSpan(Int32.Parse(_serverINI.BackupTime.Substring(0, 2)),
                        Int32.Parse(_serverINI.BackupTime.Substring(2, 2)), 0);
                    _sysSetTbl.BackupToDir1 = _serverINI.BackupToDir1;
                    _sysSetTbl.BackupToDir2 = _serverINI.BackupToDir2;
                    string message = "";
                    // An empty message means success and the meter is flagged "V". Any message
                    // flags it "C" and is shown to the user.
                    sysSetDC2.ChangeMasterMeter(_sysSetTbl, _customer, _registry, out message);
                    _customer.MeterVerifiedFlag = (message == "" ? "V" : "C");
                    if (message != "")
                    {
                        MessageBox.Show(message, "Master Meter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    // Checking whether the selected meter is master or not
                    this._frmmain.CheckMaster();
                    // The meter is also sent to AdminValidation only when the registry's
                    // ConfigEvents is exactly "SYK". Only FileNotFoundException is caught there;
                    // other exceptions go back to the caller.
                    if (_registry != null && _registry.ConfigEvents.Equals("SYK"))
                    {
                        AdminValidation admin = new AdminValidation();
                        message = "";
                        string requestID = "";
                        try
                        {
                            message = admin.SetMasterMeter(_customer.CustNbr, _customer.MeterNbr.ToString().Trim(), _customer.OrigCntryCd, _customer.PstlCd, ref requestID);
                        }
                        catch (System.IO.FileNotFoundException ex)
                        {
                            errorlogging.LogException("ucShipperSettings.cs::chkMasterMeter_Click()::Exception message is " + ex.Message.ToString());
                        }
                    }

                    updateINIReconcile();//Code added for contractor fix-ie
                    
                  }
                }
                // The multiple-meters option is shown only while the master box is checked.
                status.Close();
                chkMultipleMeters.Visible = (chkMasterMeter.Checked ? true : false);
                
            }
        }
        /// <summary>
        /// Purpose:Passing RNL number from configurator to server for deleting current meter
        /// </summary>
        private void btnDeleteCurrent_Click(object sender, System.EventArgs e)
        {

            SystemSettingsTblDataComponent systemSettingsDataComponent = new SystemSettingsTblDataComponent();
            // Read up front so that, after a delete, the control can switch to the master meter's
            // customer.
            SystemSettingsTbl sysSettbl = systemSettingsDataComponent.getSystemSettingsTbl();
            string txtDeletedMeterNo = "";
            ZenviRia.CountsDataComponent countsDataComponent = new CountsDataComponent();

            if (_customer != null)
            {
                int intercountCount = countsDataComponent.GetShipmentCount(_customer.MeterNbr, "INTERNATIONAL");
                int domesticCount = countsDataComponent.GetShipmentCount(_customer.MeterNbr, "DOMESTIC");
                int groundCount = countsDataComponent.GetShipmentCount(_customer.MeterNbr, "GROUND");

                // Deletion is refused while any international, domestic or ground shipments still
                // use this meter.
                if (intercountCount > 0 || domesticCount > 0 || groundCount > 0)
                {
                    MessageBox.Show("Cannot delete Meter. Domestic/ International/ Ground Shipment(s) still associated with this Meter.", "Delete Meter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    DialogResult result = MessageBox.Show("Are you sure about deleting current meter?", "Delete Meter", MessageBoxButtons.YesNo, MessageBoxIcon.Question); 

                    if (result == DialogResult.Yes)
                    {
                        // The master meter cannot be deleted; another meter must be made master
                        // first.
                        if (!chkMasterMeter.Checked)
                        {
                            //RNL Number passed to deleting current meter SP
                            txtDeletedMeterNo = _customer.MeterNbr.ToString();
                            CustomerDataComponent cdc = new CustomerDataComponent();
                            // The customer row and RNL row are removed from the in-memory
                            // datasets, and the master meter's customer is then loaded from
                            // CustomerDataset.
                            cdc.DeleteCustomerFromDataset(_customer.MeterNbr, CustomerDataset);
                            RNLDataComponent rnldc = new RNLDataComponent();
                            rnldc.DeleteRNLFromDataset(_customer.MeterNbr, RNLDataset);
                            _customer = cdc.getCustomerDetail(sysSettbl.MasterMeterNbr.ToString(), CustomerDataset);

                            // When no master customer is found, _customer stays null and the
                            // controls keep showing the deleted meter.
                            if (_customer != null)
                            {
                                PopulateFields();
                                _frmmain.PopulateMeters(_customer.MeterNbr.ToString());
                                this._frmmain.AddRemoveSmartpostSettingsTab(this._customer.OrigCntryCd);
                            }
                            // Runs even when no master customer was found; the meter number was
                            // saved before _customer was replaced.
                            RemoveFoldersForDeletedMeter(txtDeletedMeterNo);
                        }
                        else
                        {
                            MessageBox.Show("Cannot delete Master meter. Please select another meter as master before deleting current meter", "Delete Meter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        private void RemoveFoldersForDeletedMeter(string txtDeletedMeterNo)
        {
            // Both folder forms are always attempted, plain and zero-padded, and any failure leads
            // to a single message.
            bool _anyError = false;
            GARLATOFolderComponent GARLATOFolder = new GARLATOFolderComponent();
            if (!GARLATOFolder.RemoveFoldersMeterSpec(txtDeletedMeterNo))
            {
                _anyError = true;
            }
            string _ZeroAppendedDeletedMeterNo = inidc.PadZeros(txtDeletedMeterNo);
            if (!GARLATOFolder.RemoveFoldersZeroAppendedMeterSpec(_ZeroAppendedDeletedMeterNo))
            {
                _anyError = true;
            }
            if (_anyError)
            {
                MessageBox.Show("Directory in use unable to delete the directory only",
                    "Delete Meter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Verify the postalcode
        /// </summary>
        private void txtPostalCode_Leave(object sender, System.EventArgs e)
        {
            // An empty postal code is not checked, so the box keeps its current color.
            if (txtPostalCode.Text != "")
            {
                VerifyPostalCode();
            }
        }
       



        /// <summary>
        /// cross checks if the account number entered matches with the other account numbers
        /// </summary>
        private void txtAccountNumber_Leave(object sender, EventArgs e)
        {
            ExpressAccountNumberVerifier verifier = new ExpressAccountNumberVerifier();
            String meterNbr = _customer.MeterNbr.ToString();
            // The account number is checked together with this meter's number; _customer must be
            // set, because MeterNbr is read without a check.
            txtAccountNumber.BackColor = verifier.verifyAccountNumber((this.txtAccountNumber.Text), meterNbr) ? Color.White : Color.Red;
            // A red account number disables both Apply buttons on the main form; a valid one
            // enables them again.
            if(txtAccountNumber.BackColor.Equals(Color.Red))
            {
                this._frmmain.Controls["btnApply"].Enabled = false;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = false;
            }
            else
            {
                this._frmmain.Controls["btnApply"].Enabled = true;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = true;
            }
        }

        

        /// <summary>
        /// Validate Contact Name not left blank
        /// </summary>
        private void txtContactName_Leave(object sender, EventArgs e)
        {
            // The Apply buttons follow only the field just left, so a valid entry here enables
            // them even while another field is still red.
            if (txtContactName.Text.Trim() == "")
            {
                txtContactName.BackColor = Color.Red;
                this._frmmain.Controls["btnApply"].Enabled = false;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = false;
            }
            else
            {
                txtContactName.BackColor = Color.White;
                this._frmmain.Controls["btnApply"].Enabled = true;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = true;
                //Save info to customer struct
                if (_customer != null)
                {
                    // Quotes are replaced before storing, so the customer may hold text that
                    // differs from what the box shows.
                    _customer.CustContNm = HandleQuotes(txtContactName.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Validate Company Name not left blank
        /// </summary>
        private void txtCompanyName_Leave(object sender, EventArgs e)
        {
            if (txtCompanyName.Text.Trim() == "")
            {
                txtCompanyName.BackColor = Color.Red;
                this._frmmain.Controls["btnApply"].Enabled = false;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = false;
            }
            else
            {
                txtCompanyName.BackColor = Color.White;
                this._frmmain.Controls["btnApply"].Enabled = true;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = true;
                if (_customer != null)
                {
                    _customer.CustNm = HandleQuotes(txtCompanyName.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Validate Address 1 not left blank
        /// </summary>
        private void txtAddress1_Leave(object sender, EventArgs e)
        {
            if (txtAddress1.Text.Trim() == "")
            {
                txtAddress1.BackColor = Color.Red;
                this._frmmain.Controls["btnApply"].Enabled = false;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = false;
            }
            else
            {
                txtAddress1.BackColor = Color.White;
                this._frmmain.Controls["btnApply"].Enabled = true;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = true;
                if (_customer != null)
                {
                    _customer.AddrLn1 = HandleQuotes(txtAddress1.Text.Trim());
                }
            }
        }

        /// <summary>
        /// Validate City not left blank
        /// </summary>
        private void txtCity_Leave(object sender, EventArgs e)
        {
            if (txtCity.Text.Trim() == "")
            {
                txtCity.BackColor = Color.Red;
                this._frmmain.Controls["btnApply"].Enabled = false;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = false;
            }
            else
            {
                txtCity.BackColor = Color.White;
                this._frmmain.Controls["btnApply"].Enabled = true;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = true;
                if (_customer != null)
                {
                    _customer.CityNm = HandleQuotes(txtCity.Text.Trim());
                    // A changed city is followed by a new origin ID lookup, which overwrites both
                    // the box and the customer's OrigSvcId.
                    UpdateLocId();
                }
            }
        }
        

        /// <summary>
        /// Validate Phone Number not left blank
        /// </summary>
        private void txtPhoneNumber_Leave(object sender, EventArgs e)
        {
            if (txtPhoneNumber.Text.Trim() == "")
            {
                txtPhoneNumber.BackColor = Color.Red;
                this._frmmain.Controls["btnApply"].Enabled = false;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = false;
            }
            else
            {
                txtPhoneNumber.BackColor = Color.White;
                this._frmmain.Controls["btnApply"].Enabled = true;
                this._frmmain.Controls["btnApplyAndExit"].Enabled = true;
                if (_customer != null)
                {
                    // Phone numbers are stored trimmed but without quote handling.
                    _customer.PhoneNbr = txtPhoneNumber.Text.Trim();
                }
            }
        }

        /// <summary>
        /// saves the email address to the selected _customer
        /// </summary>
        private void txtEmailAddress_Leave(object sender, EventArgs e)
        {
            if (_customer != null)
            {
                // Email is optional, so there is no blank check and no change to the Apply
                // buttons.
                _customer.Email = HandleQuotes(txtEmailAddress.Text.Trim());
            }
        }

        /// <summary>
        /// saves the pager number to the selected _customer
        /// </summary>
        private void txtPagerNumber_Leave(object sender, EventArgs e)
        {
            if (_customer != null)
            {
                _customer.PagerNumber = txtPagerNumber.Text.Trim();
            }
        }

        /// <summary>
        ///saves the department information to the corresponding _customer
        /// </summary>
        private void txtDepartment_Leave(object sender, EventArgs e)
        {
            if (_customer != null)
            {
                _customer.DepartmentNotes = HandleQuotes(txtDepartment.Text.Trim());
            }
        }

        /// <summary>
        ///saves the Address information to the corresponding _customer
        /// </summary>
        private void txtAddress2_Leave(object sender, EventArgs e)
        {
            if (_customer != null)
            {
                _customer.AddrLn2 = HandleQuotes(txtAddress2.Text.Trim());
            }
        }

        /// <summary>
        /// validates the time 
        /// </summary>
        private void validate_TDAutoConfirmTime()
        {
           
            // Converts the whole text as one integer. Values outside 1 to 2400 become "0001", and
            // so does text that does not convert; for example, "2500" and "12a0" both become
            // "0001".
            if (txtTDAutoConfirmTime.Text != "")
            {
               
                try
                {
                    Int32 minutes = System.Convert.ToInt32(txtTDAutoConfirmTime.Text);
                    if (minutes < 1 || minutes > 2400)
                  {
                       txtTDAutoConfirmTime.Text = "0001";
                   }
               }
                catch (Exception ex) //added for handling invalid time 
               {
                   txtTDAutoConfirmTime.Text = "0001";
                   errorlogging.LogException("ucShipperSettings.cs::validate_TDAutoConfirmTime()::Exception message is " + ex.Message.ToString());
               }
            }
        }
        /// <summary>
        /// Validates the txtTDAutoConfirmTime text box  
        /// </summary>
        private void txtTDAutoConfirmTime_Leave(object sender, EventArgs e)
        {
            validate_TDAutoConfirmTime();
        }

        /// <summary>
        /// populates combobox ddlCountry - States
        /// </summary>
        private void ddlCountry_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The state list is rebuilt for the new country before anything else reads it.
            PopulateStates();
            OriginLocationVerifier vfr = new OriginLocationVerifier();

            if (_customer != null)
            {
                this._customer.CountryDisplayName = ddlCountry.Text.ToString();
                // The customer's country code is updated here only when the current origin is not
                // one the verifier accepts, and such customers also have GroundEnabled set to "N".
                // Other customers get the new code when UpdateCustomerData runs.
                if (!vfr.isOrigin_US_CA_PR_MX(_customer.OrigCntryCd))
                {
                    this._customer.GroundEnabled = "N";
                    this._customer.OrigCntryCd = ddlCountry.SelectedValue.ToString();
                }

                try
                {
                    // Exceptions from showing or hiding the Smartpost tab are ignored without
                    // logging.
                    string currCountryCode = ddlCountry.SelectedValue.ToString();
                    this._frmmain.AddRemoveSmartpostSettingsTab(currCountryCode);
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Verifies the postal code for the Selected country.
        /// Sets the backcolor of the txtPostalCode to be read or not.
        /// </summary>
        private void VerifyPostalCode()
        {
            try
            {
                PostalCodeVerifier verifier = new PostalCodeVerifier();
                // Reset to white first, so a code that was red before turns white once it passes.
                txtPostalCode.BackColor = Color.White;
                // Passes when the verifier accepts the entered code for the selected country's
                // code; a null selection throws and is logged by the outer catch.
                if (verifier.verifyPostalCode(txtPostalCode.Text, ddlCountry.SelectedValue.ToString()))
                {
                    //Validation of zip code : Pausing Info Sys for US/Canada Rate details
                    if (this._frmmain != null)
                    {
                        this._frmmain.Controls["btnApply"].Enabled = true;
                        this._frmmain.Controls["btnApplyAndExit"].Enabled = true;
                    }

                    ZipValidation vldZipMeter = new ZipValidation();
                    String result = "";
                    try
                    {
                        if (_customer != null)
                        {
                            if (ddlState.SelectedValue != null)
                            {
                                // Asks for the cleaned postal code, passing "" as the state when
                                // none is selected.
                                result = vldZipMeter.CleanedPostalCode(_customer.CustNbr, _customer.MeterNbr.ToString(),
                                    _customer.MeterNbr.ToString(), this.ddlCountry.SelectedValue.ToString(),
                                    ddlState.SelectedValue.ToString(), txtPostalCode.Text);
                            }
                            else
                            {
                                result = vldZipMeter.CleanedPostalCode(_customer.CustNbr, _customer.MeterNbr.ToString(),
                                    _customer.MeterNbr.ToString(), this.ddlCountry.SelectedValue.ToString(),
                                    "", txtPostalCode.Text);
                            }
                        }
                    }
                    catch (System.IO.FileNotFoundException ex)
                    {
                        errorlogging.LogException("ucShipperSettings.cs::VerifyPostalCode()::Exception message is " + ex.Message.ToString());
                    }
                    // An empty result leaves the entered code as the cleaned one.
                    if (result == "")
                    {
                        txtCleanedPostal.Text = txtPostalCode.Text;
                    }
                    else
                    {
                        try
                        {
                            
                            // When the user has chosen to edit the origin ID manually, it is not
                            // refilled. Otherwise the stored OrigSvcId is shown, or, when it is
                            // blank, one is looked up.
                            if (_customer != null && !chkOriginLocID.Checked)
                            {
                                //Added for LLS origin lock
                                if (_customer.OrigSvcId.Trim() != "")
                                {
                                    txtOriginLocID.Text = _customer.OrigSvcId;
                                    
                                }
                                else if (_customer.OrigSvcId.Trim() == "")
                                {
                                    if (ddlState.SelectedValue != null)
                                    {
                                        txtOriginLocID.Text = vldZipMeter.ZipRequest(_customer.CustNbr, _customer.MeterNbr.ToString(), _customer.MeterNbr.ToString(),
                                            this.ddlCountry.SelectedValue.ToString(), this.ddlState.SelectedValue.ToString(), this.txtPostalCode.Text, this.txtCity.Text);
                                    }
                                    else
                                    {
                                        txtOriginLocID.Text = vldZipMeter.ZipRequest(_customer.CustNbr, _customer.MeterNbr.ToString(), _customer.MeterNbr.ToString(),
                                            this.ddlCountry.SelectedValue.ToString(), "", this.txtPostalCode.Text, this.txtCity.Text);
                                    }
                                    
                                }
                                
                            }
                        }
                        catch (System.IO.FileNotFoundException ex)
                        {
                            errorlogging.LogException("ucShipperSettings.cs::VerifyPostalCode()::Exception message is " + ex.Message.ToString());
                        }
                        txtCleanedPostal.Text = result;
                    }
                }
                else
                {
                    // An invalid code turns the box red and disables both Apply buttons.
                    txtPostalCode.BackColor = Color.Red;
                    this._frmmain.Controls["btnApply"].Enabled = false;
                    this._frmmain.Controls["btnApplyAndExit"].Enabled = false;
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("ucShipperSettings.cs::VerifyPostalCode()::Exception message is " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Takes actions corresponding to the changing checked state of checkbox chkOriginLocID.
        /// Opens up origin location id for modifications.
        /// </summary>
        private void chkOriginLocID_CheckedChanged(object sender, EventArgs e)
        {
            
                if (chkOriginLocID.Checked == true)
                {
                    // Checking allows the origin ID to be typed.
                    txtOriginLocID.Enabled = true;
                }
                else
                {
                    // Unchecking locks the box and puts the stored OrigSvcId back, discarding any
                    // text typed since.
                    txtOriginLocID.Enabled = false;
                    if (_customer != null)
                    {
                        txtOriginLocID.Text = _customer.OrigSvcId;
                    }
                }
            
        }

        /// <summary>
        /// Take Actions Corresponding to the changing checked state of checkbox chkTDAutoConfirmTime.
        /// Both txtTDAutoConfirmTime and nupTDAutoDeleteInterval are enabled or disabled.
        /// </summary>
        private void chkTDAutoConfirmTime_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTDAutoConfirmTime.Checked == true)
            {
                // Both TD inputs follow this checkbox together.
                this.txtTDAutoConfirmTime.Enabled = true;
                this.nupTDAutoDeleteInterval.Enabled = true;
            }
            else
            {
                this.txtTDAutoConfirmTime.Enabled = false;
                this.nupTDAutoDeleteInterval.Enabled = false;
            }
        }

        /// <summary>
        /// Takes the selected value in the state Combobox and stores it in the customer data
        /// </summary>
        private void ddlState_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Ignored when the state list is unbound, where SelectedValue is null.
            if (ddlState.SelectedValue != null)
            {
                if (_customer != null)
                {
                    _customer.StCd = ddlState.SelectedValue.ToString();
                }
            }
        }
        /// <summary>
        /// to remove  quote if any
        /// </summary>
        public static string HandleQuotes(string str)
        {
            // Null and empty strings are returned as they are.
            if (str == null)
            {
                return str;
            }
            if (str == "")
            {
                return str;
            }
            // Single quotes become backticks and double quotes become spaces; for example, it's
            // becomes it`s.
            str = str.Replace("'", "`");
            str = str.Replace("\"", " ");
            return str;
        }

        /// <summary>
        /// Validate Customer info.
        /// </summary>
        private void UpdateLocId()
        {
            // Overwrites any origin ID already shown, even one typed by hand, and copies the
            // result to the customer. Only FileNotFoundException is caught here.
            try
            {
                ZipValidation zval = new ZipValidation();

                if (ddlState.SelectedValue != null)
                {
                    txtOriginLocID.Text = zval.ZipRequest(_customer.CustNbr, _customer.MeterNbr.ToString(), _customer.MeterNbr.ToString(),
                        ddlCountry.SelectedValue.ToString(), ddlState.SelectedValue.ToString(), txtPostalCode.Text, txtCity.Text);

                }
                else
                {
                    txtOriginLocID.Text = zval.ZipRequest(_customer.CustNbr, _customer.MeterNbr.ToString(), _customer.MeterNbr.ToString(),
                        ddlCountry.SelectedValue.ToString(), "", txtPostalCode.Text, txtCity.Text);
                }
                _customer.OrigSvcId = txtOriginLocID.Text;
            }
            catch (System.IO.FileNotFoundException ex)
            {
                errorlogging.LogException("ucShipperSettings.cs::txtCity_TextChanged()::Exception message is " + ex.Message.ToString());
            }
        }
        
        /// <summary>
        /// to show Close Options Form
        /// </summary>
        private void btnCloseOptions_Click(object sender, EventArgs e)
        {
            try
            {
                // The close options form gets the main form, access level, current customer and
                // customer dataset, and is shown modally. Any exception is logged.
                frmCloseOptions closeOptionsForm = new frmCloseOptions();
                closeOptionsForm.frmMainObject = this._frmmain;
                closeOptionsForm.AccessLevel = this._accessLevel;
                closeOptionsForm.CustomerData = _customer;
                closeOptionsForm.CustomerDataset = _dsCustomers;
                closeOptionsForm.ShowDialog();
            }
            catch (Exception ex)
            {
                errorlogging.LogException("ucShipperSettings::btnCloseOptions_Click()::Exception message is " + ex.Message.ToString());
            }
        }
     
    }
}
