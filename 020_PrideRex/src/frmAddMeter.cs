/*
 * Collects a new meter's details and, on OK, checks them in order before adding rows to three
 * caller-owned datasets. The caller hands those datasets in through write-only properties before
 * showing the dialog. After it closes, the caller reads CustomerData and FssStateData and may call
 * IsMasterEligible. A failed check marks its field red and returns, leaving the dialog open for
 * correction.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DorreVel;
using PrivaRix;
using ZenviRia;

namespace PrideRex
{
    /// <summary>
    /// Adds a meter: checks the meter and account numbers, then puts a new customer, its label
    /// settings and its Fss state into the datasets the main form saves on Apply. CustomerData is
    /// null when the dialog was cancelled.
    /// </summary>
    public partial class frmAddMeter : Form
    {
        private GARLATORegistry _registry;
        /// <summary>
        /// Caller-owned; this form only adds rows to them and never saves them.
        /// </summary>
        private DataSet _dsCustomers;
        private DataSet _dsRNL;
        private DataSet _dsFssState;
        /// <summary>
        /// Assigned only as the last step of a successful OK, after all three inserts.
        /// </summary>
        private Customer _customer;
        private FssState _fssstate;
        /// <summary>
        /// Used only by frmAddMeter_Load; errorlogging records its failures.
        /// </summary>
        private CountryDataComponent cdc = new CountryDataComponent();
        private dbGARLATO errorlogging = new dbGARLATO();

        public frmAddMeter()
        {
            InitializeComponent();
        }

        public GARLATORegistry RegistryData
        {
            set { _registry = value; }
        }

        public DataSet CustomerDataset
        {
            set { _dsCustomers = value; }
        }

        public DataSet RNLDataset
        {
            set { _dsRNL = value; }
        }

        public DataSet FssStateDataset
        {
            set { _dsFssState = value; }
        }

        public Customer CustomerData
        {
            get { return _customer; }
        }

        public FssState FssStateData
        {
            get { return _fssstate; }
        }

        /// <summary>
        /// The first meter of a system, when no master meter is set yet, becomes the master.
        /// </summary>
        public bool IsMasterEligible()
        {
            // No customer means OK never completed, so the meter cannot become master.
            if (_customer == null)
            {
                return false;
            }
            SystemSettingsTbl sst = new SystemSettingsTblDataComponent().getSystemSettingsTbl();
            // A missing settings row and a MasterMeterNbr of 0 both count as no master set yet.
            return sst == null || sst.MasterMeterNbr == 0;
        }

        private void frmAddMeter_Load(object sender, EventArgs e)
        {
            try
            {
                ArrayList countries = cdc.getCountries();
                ddlCountry.DataSource = countries;
                ddlCountry.DisplayMember = CountryColumns.CountryDisplay.ToString();
                ddlCountry.ValueMember = CountryColumns.CountryCode.ToString();
                // If loading the countries throws, the error is only logged and the dialog opens
                // anyway; a null SelectedValue is later stored as an empty country code.
                ddlCountry.SelectedValue = "US";
            }
            catch (Exception ex)
            {
                errorlogging.LogException("frmAddMeter.cs::frmAddMeter_Load()::Exception message is " + ex.Message.ToString());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string meter = txtMeterNumber.Text.Trim();
            string account = txtAccountNumber.Text.Trim();
            MeterInputVerifier meterVerifier = new MeterInputVerifier();
            // The red background is both the visual mark and the flag tested next; white clears a
            // mark left by an earlier attempt.
            txtMeterNumber.BackColor = meterVerifier.verifyMeterInput(meter) ? Color.White : Color.Red;
            if (txtMeterNumber.BackColor == Color.Red)
            {
                MessageBox.Show("The meter number is not valid.", "Add Meter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A null customer dataset skips this check, and only the first table is searched.
            // Int32.Parse drops leading zeros, so '000012345' becomes the filter 'MeterNumber =
            // 12345'. MaxLength 9 keeps typed input at most 999999999, inside Int32 range.
            if (_dsCustomers != null && _dsCustomers.Tables[0].Select(CustomerColumns.MeterNumber.ToString() + " = " + Int32.Parse(meter)).Length > 0)
            {
                txtMeterNumber.BackColor = Color.Red;
                MessageBox.Show("Meter " + meter + " is already configured.", "Add Meter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            ExpressAccountNumberVerifier accountVerifier = new ExpressAccountNumberVerifier();
            // The account is checked against the meter number too, and only after the meter has
            // passed both checks above.
            txtAccountNumber.BackColor = accountVerifier.verifyAccountNumber(account, meter) ? Color.White : Color.Red;
            if (txtAccountNumber.BackColor == Color.Red)
            {
                MessageBox.Show("The account number is not valid.", "Add Meter", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Customer c = new Customer();
            c.MeterNbr = Int32.Parse(meter);
            c.CustNbr = account;
            c.CustNm = ucShipperSettings.HandleQuotes(txtCompanyName.Text.Trim());
            c.OrigCntryCd = ddlCountry.SelectedValue == null ? "" : ddlCountry.SelectedValue.ToString();
            c.CtryCd = c.OrigCntryCd;
            c.CountryDisplayName = ddlCountry.Text;
            c.PstlCd = txtPostalCode.Text.Trim();
            CustomerDataComponent customerDC = new CustomerDataComponent();
            // The customer, RNL and FssState rows are added in this order and all carry
            // c.MeterNbr.
            customerDC.InsertCustomerToDataset(c, _dsCustomers);

            RNL rnl = new RNL();
            rnl.MeterNumber = c.MeterNbr;
            new RNLDataComponent().InsertRNLToDataset(rnl, _dsRNL);

            // Kept in a field so that FssStateData returns the same object that was inserted.
            _fssstate = new FssState();
            _fssstate.MeterNbr = c.MeterNbr;
            _fssstate.Enabled = "N";
            _fssstate.AccountInfoChanged = "NO";
            new FssStateDataComponent().InsertFssStateToDataset(_fssstate, _dsFssState);

            // Read back through the dataset so the customer carries its ICTL, report and
            // reconcile tables like every other meter.
            _customer = customerDC.getCustomerDetail(meter, _dsCustomers);
            // Reached only after every check passed, unlike the early returns above, which leave
            // the dialog open.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
