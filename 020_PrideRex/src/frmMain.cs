using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DorreVel;
using PriraVik.SD.Entities;
using PriraVik.SD.Integration;
using PrivaRix;
using ZenviRia;

namespace PrideRex
{
    /// <summary>
    /// The configurator's main window: a meter list above one tab per settings screen. It loads
    /// the customer, label, Fss state, report, server INI and registry data through the data
    /// components, hands the selected meter's records to the tabs, and saves everything on Apply.
    /// </summary>
    public partial class frmMain : Form
    {
        /// <summary>
        /// Changes the screens flag for the ship engine: 2 account details, 4 freight or SmartPost
        /// auto-close, 5 express auto-close, 6 ground auto-close, 7 auto-confirm time.
        /// </summary>
        private BitArray _qConfigEventBitSet = new BitArray(8);
        private AccessPrivilegeList _accessLevel;
        private CustomerDataComponent cdc = new CustomerDataComponent();
        private RNLDataComponent rnldc = new RNLDataComponent();
        private FssStateDataComponent fssdc = new FssStateDataComponent();
        private ReportDataComponent reportdc = new ReportDataComponent();
        private INIDataComponent inidc = new INIDataComponent();
        private RegistryDataComponent registrydc = new RegistryDataComponent();
        private DataSet _dsCustomers;
        private DataSet _dsRNL;
        private DataSet _dsFssState;
        private ServerINI _serverINI;
        private GARLATORegistry _registry;
        private Customer _customer;
        private dbGARLATO errorlogging = new dbGARLATO();

        /// <summary>
        /// The level is the one AccessPrivilege.VerifyPrivilege gave for the password entered.
        /// </summary>
        public frmMain(AccessPrivilegeList accessLevel)
        {
            InitializeComponent();
            _accessLevel = accessLevel;
        }

        public BitArray QConfigEventBitSet
        {
            get { return _qConfigEventBitSet; }
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            _registry = registrydc.getRegistrydata();
            _serverINI = inidc.getServerINI();
            LoadDatasets();
            SystemSettingsTbl sst = new SystemSettingsTblDataComponent().getSystemSettingsTbl();
            string meter = "";
            if (sst != null && _dsCustomers.Tables[0].Select(CustomerColumns.MeterNumber.ToString() + " = " + sst.MasterMeterNbr).Length > 0)
            {
                meter = sst.MasterMeterNbr.ToString();
            }
            else if (_dsCustomers.Tables[0].Rows.Count > 0)
            {
                meter = _dsCustomers.Tables[0].Rows[0][CustomerColumns.MeterNumber.ToString()].ToString();
            }
            PopulateMeters(meter);
        }

        /// <summary>
        /// The customer dataset carries the ICTL, reconcile and report-setting tables the
        /// customer records are built from.
        /// </summary>
        private void LoadDatasets()
        {
            _dsCustomers = cdc.getAllCustomers();
            DataTable dt = cdc.getAllICTLStatus();
            dt.TableName = "ICTLStatus";
            _dsCustomers.Tables.Add(dt);
            dt = cdc.getAllICTLEntries();
            dt.TableName = "ICTLEntries";
            _dsCustomers.Tables.Add(dt);
            dt = cdc.getAllReconcileStatus();
            dt.TableName = "ReconcileStatus";
            _dsCustomers.Tables.Add(dt);
            dt = cdc.getReportSettings();
            dt.TableName = "ReportSettings";
            _dsCustomers.Tables.Add(dt);
            _dsRNL = rnldc.getAllRNL();
            _dsFssState = fssdc.getAllFssState();
        }

        /// <summary>
        /// Refills the meter list from the customer dataset and shows the given meter.
        /// </summary>
        public void PopulateMeters(string meterNumber)
        {
            // A meter deleted on the shipper tab is saved at once: the customer component builds a
            // meter's ICTL, reconcile and report tables only while no deletion is pending.
            if (_dsCustomers.GetChanges(DataRowState.Deleted) != null)
            {
                cdc.updateAllCustomers(_dsCustomers);
            }
            ddlMeters.Items.Clear();
            foreach (DataRow dr in _dsCustomers.Tables[0].Rows)
            {
                if (dr.RowState != DataRowState.Deleted)
                {
                    ddlMeters.Items.Add(dr[CustomerColumns.MeterNumber.ToString()].ToString());
                }
            }
            ddlMeters.SelectedItem = meterNumber;
            LoadMeter(meterNumber);
        }

        /// <summary>
        /// Hands one meter's records to every tab. The tabs share the same customer, label and
        /// INI objects, so each tab's edits are in them when Apply reads them back.
        /// </summary>
        private void LoadMeter(string meterNumber)
        {
            _customer = meterNumber == "" ? null : cdc.getCustomerDetail(meterNumber, _dsCustomers);
            RNL rnl = _customer == null ? null : rnldc.getRNLDetail(meterNumber, _dsRNL);
            FssState fss = _customer == null ? null : fssdc.getFssStateDetail(meterNumber, _dsFssState);

            ucShipperSettings1.frmMainObject = this;
            ucShipperSettings1.RegistryData = _registry;
            ucShipperSettings1.CustomerDataset = _dsCustomers;
            ucShipperSettings1.RNLDataset = _dsRNL;
            ucShipperSettings1.FssStateDataset = _dsFssState;
            ucShipperSettings1.FssStateData = fss;
            ucShipperSettings1.CustomerData = _customer;
            ucShipperSettings1.ServerINIData = _serverINI;
            ucShipperSettings1.AccessLevel = _accessLevel;

            ucLabelSettings1.RNLDataset = _dsRNL;
            ucLabelSettings1.RegistryData = _registry;
            ucLabelSettings1.CustomerData = _customer;
            ucLabelSettings1.RNLData = rnl;
            ucLabelSettings1.AccessLevel = _accessLevel;

            ucAdvancedSettings1.RegistryData = _registry;
            ucAdvancedSettings1.ServerINIData = _serverINI;
            ucAdvancedSettings1.AccessLevel = _accessLevel;

            if (_customer != null)
            {
                ucDocTabSettings1.CustomerDataset = _dsCustomers;
                ucDocTabSettings1.CustomerData = _customer;

                ucReportSettings1.ReportDataComp = reportdc;
                ucReportSettings1.RNLDataset = _dsRNL;
                ucReportSettings1.ReportDataset = reportdc.getAllReportData(_customer.MeterNbr);
                ucReportSettings1.ServerINIData = _serverINI;
                ucReportSettings1.CustomerDataset = _dsCustomers;
                ucReportSettings1.RNLData = rnl;
                ucReportSettings1.CustomerData = _customer;
            }
            CheckMaster();
        }

        /// <summary>
        /// Shows "Master" beside the meter list when the selected meter is the master meter.
        /// </summary>
        public void CheckMaster()
        {
            SystemSettingsTbl sst = new SystemSettingsTblDataComponent().getSystemSettingsTbl();
            lbMaster.Visible = (_customer != null && sst != null && sst.MasterMeterNbr == _customer.MeterNbr);
        }

        /// <summary>
        /// Takes a server INI the shipper tab read again and hands it to the tabs that show it.
        /// </summary>
        public void UpdateServerIni(ServerINI serverINI)
        {
            _serverINI = serverINI;
            ucAdvancedSettings1.ServerINIData = _serverINI;
            ucReportSettings1.ServerINIData = _serverINI;
        }

        /// <summary>
        /// The SmartPost settings screen is not part of this program, so there is no SmartPost
        /// tab to add for a US meter or to remove for others.
        /// </summary>
        public void AddRemoveSmartpostSettingsTab(string countryCode)
        {
        }

        /// <summary>
        /// Reads every tab back into the shared records and saves them, then tells the ship
        /// engine about the changes flagged since the last Apply.
        /// </summary>
        public void ApplyChanges()
        {
            try
            {
                if (_customer != null)
                {
                    _customer = ucShipperSettings1.CustomerData;
                    FssState fss = ucShipperSettings1.FssStateData;
                    DocTab docTab = ucDocTabSettings1.DocTabData;
                    cdc.UpdateCustomerDetails(_customer, _dsCustomers);
                    rnldc.updateRNLDetail(ucLabelSettings1.RNLData, _dsRNL);
                    // The report shown goes into its dataset as selecting another report does.
                    Reports report = ucReportSettings1.ReportData;
                    if (report.Code.Length > 0 && report.MeterNumber > 0)
                        reportdc.updateReportsDetail(report, ucReportSettings1.ReportDataset, true);
                }
                cdc.updateAllCustomers(_dsCustomers);
                fssdc.updateAllFssState(_dsFssState);
                new DocTabDataComponent().UpdateAllDocTab();
                reportdc.updateAllReports();
                // A meter deleted on the shipper tab leaves its label row marked deleted: its label
                // and report rows go from the database (after the report cache, which still holds
                // the meter, is written), and the row from the dataset.
                foreach (DataRow dr in _dsRNL.Tables[0].Select(null, null, DataViewRowState.Deleted))
                {
                    RNL rnl = new RNL();
                    rnl.MeterNumber = Convert.ToInt32(dr[RNLColumns.MeterNumber.ToString(), DataRowVersion.Original]);
                    rnldc.DeleteRNLFromDatabase(rnl);
                    Reports reports = new Reports();
                    reports.MeterNumber = rnl.MeterNumber;
                    reportdc.DeleteReportsFromDatabase(reports);
                    dr.AcceptChanges();
                }
                rnldc.updateAllRNL(_dsRNL);
                // Saved rows count as unchanged, so a later Apply inserts none again and a later
                // delete marks the row deleted.
                _dsRNL.AcceptChanges();

                ServerINI serverINI = ucShipperSettings1.ServerINIData;
                inidc.UpdateServerINI(ucAdvancedSettings1.ServerINIData);
                GARLATORegistry registry = ucLabelSettings1.RegistryData;
                registry = ucAdvancedSettings1.RegistryData;
                try
                {
                    registrydc.setRegistryData();
                }
                catch (System.Threading.WaitHandleCannotBeOpenedException ex)
                {
                    // Nothing is waiting for the reset event when the ship manager is not running.
                    errorlogging.LogException("frmMain.cs::ApplyChanges()::Exception message is " + ex.Message.ToString());
                }

                AdminValidation admin = new AdminValidation();
                if (_qConfigEventBitSet.Get(2))
                {
                    admin.CallresetAdmnEvents();
                }
                if (_qConfigEventBitSet.Get(7))
                {
                    admin.CallAutoConfirmTimeChanged();
                }
                _qConfigEventBitSet.SetAll(false);
            }
            catch (Exception ex)
            {
                errorlogging.LogException("frmMain.cs::ApplyChanges()::Exception message is " + ex.Message.ToString());
            }
        }

        private void ddlMeters_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (_customer != null)
            {
                // The shown meter's edits go into the datasets before another meter is shown.
                cdc.UpdateCustomerDetails(ucShipperSettings1.CustomerData, _dsCustomers);
                rnldc.updateRNLDetail(ucLabelSettings1.RNLData, _dsRNL);
                DocTab docTab = ucDocTabSettings1.DocTabData;
            }
            LoadMeter(ddlMeters.SelectedItem.ToString());
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            ApplyChanges();
        }

        private void btnApplyAndExit_Click(object sender, EventArgs e)
        {
            ApplyChanges();
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowDiscountOptions(ShipmentTypeList shipmentType)
        {
            if (_customer != null)
            {
                frmDiscountOptions discountOptions = new frmDiscountOptions();
                discountOptions.CustomerData = _customer;
                discountOptions.ShipmentConfigType = shipmentType;
                discountOptions.ShowDialog(this);
            }
        }

        private void mnuExpressDiscounts_Click(object sender, EventArgs e)
        {
            ShowDiscountOptions(ShipmentTypeList.Express);
        }

        private void mnuGroundDiscounts_Click(object sender, EventArgs e)
        {
            ShowDiscountOptions(ShipmentTypeList.Ground);
        }

        private void mnuSmartPostDiscounts_Click(object sender, EventArgs e)
        {
            ShowDiscountOptions(ShipmentTypeList.SmartPost);
        }

        private void mnuHandling_Click(object sender, EventArgs e)
        {
            if (_customer != null)
            {
                // The dialog changes the customer rows: the tabs' edits go into the datasets first,
                // and the meter is shown again from them after, so Apply saves the dialog's charges.
                cdc.UpdateCustomerDetails(ucShipperSettings1.CustomerData, _dsCustomers);
                rnldc.updateRNLDetail(ucLabelSettings1.RNLData, _dsRNL);
                DocTab docTab = ucDocTabSettings1.DocTabData;
                frmHandling handling = new frmHandling();
                handling.CustomerData = _customer;
                handling.CustomerDataset = _dsCustomers;
                handling.ShowDialog(this);
                LoadMeter(_customer.MeterNbr.ToString());
            }
        }

        private void mnuReconcileOptions_Click(object sender, EventArgs e)
        {
            if (_customer != null)
            {
                frmReconcileOptions reconcileOptions = new frmReconcileOptions();
                reconcileOptions.AccessLevel = _accessLevel;
                reconcileOptions.frmMainObject = this;
                reconcileOptions.CustomerData = _customer;
                reconcileOptions.CustomerDataset = _dsCustomers;
                reconcileOptions.ShowDialog(this);
            }
        }

        private void mnuAddCommWindow_Click(object sender, EventArgs e)
        {
            new frmAddCommunicationTimeWindow().ShowDialog(this);
        }

        /// <summary>
        /// Lists the agent's communication windows; choosing one opens it for editing.
        /// </summary>
        private void mnuEditCommWindow_DropDownOpening(object sender, EventArgs e)
        {
            mnuEditCommWindow.DropDownItems.Clear();
            List<MaintWindow> windows = new List<MaintWindow>();
            try
            {
                windows = new IntegrationLib().GetMaintWindows();
            }
            catch (Exception ex)
            {
                // The software-distribution agent is not running or not reachable.
                errorlogging.LogException("frmMain.cs::mnuEditCommWindow_DropDownOpening()::Exception message is " + ex.Message.ToString());
            }
            foreach (MaintWindow window in windows)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(window.TheWindowType + " " + String.Format("{0:HHmm}-{1:HHmm}", window.ScheduleTimes[0].StartTime, window.ScheduleTimes[0].EndTime));
                item.Tag = window;
                item.Click += new EventHandler(mnuCommWindow_Click);
                mnuEditCommWindow.DropDownItems.Add(item);
            }
            if (windows.Count == 0)
            {
                mnuEditCommWindow.DropDownItems.Add("(none)").Enabled = false;
            }
        }

        private void mnuCommWindow_Click(object sender, EventArgs e)
        {
            new frmEditCommunicationTimeWindow((MaintWindow)((ToolStripMenuItem)sender).Tag).ShowDialog(this);
        }
    }
}
