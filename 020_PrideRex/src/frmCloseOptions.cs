/*
 * Lets the user edit auto-close settings per meter: for each of Express, Ground, Freight and
 * SmartPost there is an HHMM close time and a shipment-age choice. Setting CustomerDataset loads
 * the auto-close entries, picks the one for the customer's meter, binds the meter drop-down and
 * fills the fields, so CustomerData must already be set (PopulateFields reads _customer.MeterNbr
 * first) and the dataset must be set before Load runs. Picking another meter refills the fields
 * from that meter's customer, held in _customer1. OK copies _customer1 into _customer, writes back
 * each changed service, sets a bit on the main form and raises a change call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;

using DorreVel;
using PrivaRix;
using ZenviRia;

namespace PrideRex
{
    public partial class frmCloseOptions : Form
    {
        
        /// <summary>
        /// Customer dataset handed to the data components; the meter list is bound only when its
        /// first table has rows.
        /// </summary>
        private DataSet _dsCustomers;
        /// <summary>
        /// Auto-close entries read from the dataset; both the drop-down's data source and the list
        /// that getAutoCloseDetail searches by meter number.
        /// </summary>
        private ArrayList _alAutoClose = new ArrayList();
        /// <summary>
        /// Record that OK writes to; replaced by _customer1 when the user picked another meter.
        /// </summary>
        private Customer _customer;
        /// <summary>
        /// Record of the meter last picked in the drop-down, used to fill the fields until OK
        /// adopts it.
        /// </summary>
        private Customer _customer1;
        /// <summary>
        /// One instance looks up customers by meter and writes changes back to _dsCustomers.
        /// </summary>
        private CustomerDataComponent cdc = new CustomerDataComponent();

        /// <summary>
        /// Main form whose QConfigEventBitSet gets a bit per changed service on OK, so it must be
        /// set before OK saves anything.
        /// </summary>
        frmMain _frmmain;

        private AutoCloseTimePopulate objAutoCloseTimePopulate = new AutoCloseTimePopulate();

        /// <summary>
        /// Entry of the current meter. Its AgeOfShipmentFlg holds one digit per service (position 0
        /// Express, 1 Ground, 2 Freight, 3 SmartPost), each an index into the matching age combo,
        /// where 0 is Current Ship Day and 4 is 4 Days Old.
        /// </summary>
        private AutoClose _autoClose;

        private AccessPrivilegeList _accessLevel = AccessPrivilegeList.User;
        

        dbGARLATO errorlogging = new dbGARLATO();
        

        public AccessPrivilegeList AccessLevel
        {
            get { return _accessLevel; }
            set { _accessLevel = value; }
        }

        public DataSet CustomerDataset
        {
            get { return _dsCustomers; }
            // Assigning runs PopulateFields, which reloads the entries and rebinds the drop-down.
            set { _dsCustomers = value; PopulateFields(); }
        }

        public frmMain frmMainObject
        {
            set { _frmmain = value; }
        }
        public Customer CustomerData
        {
            set { _customer = value; }
        }

        public frmCloseOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects the drop-down item whose MeterNbr matches _autoClose; items are cast to
        /// AutoClose, so the list must hold AutoClose objects, and with no match the selection is
        /// left as binding set it. The Master label is then shown only when the system settings
        /// name this meter as master.
        /// </summary>
        private void frmCloseOptions_Load(object sender, EventArgs e)
        {
            SystemSettingsTblDataComponent sysComp = new SystemSettingsTblDataComponent();
            SystemSettingsTbl sysTable = sysComp.getSystemSettingsTbl();

            for (int i = 0; i < ddCloseMeterNumbers.Items.Count; i++)
            {
                AutoClose item = (AutoClose)ddCloseMeterNumbers.Items[i];
                if (item.MeterNbr == _autoClose.MeterNbr)
                {
                    ddCloseMeterNumbers.SelectedIndex = i;
                    break;
                }
            }

            if (sysTable != null)
            {
                if (sysTable.MasterMeterNbr == _autoClose.MeterNbr)
                {
                    lbCloseMaster.Visible = true;
                }
                else
                {
                    lbCloseMaster.Visible = false;
                }
            }
            else
            {
                lbCloseMaster.Visible = false;
            }

        }

        /// <summary>
        /// DataSource is cleared before Items.Clear because WinForms does not allow changing Items
        /// while a data source is bound. With a null dataset or an empty first table the drop-down
        /// stays empty.
        /// </summary>
        private void PopulateMeters()
        {
            ddCloseMeterNumbers.DataSource = null;
            ddCloseMeterNumbers.Items.Clear();

            if (_dsCustomers != null && _dsCustomers.Tables[0].Rows.Count > 0)

            {
                ddCloseMeterNumbers.DataSource = _alAutoClose;
                // The column value in string form serves as the bound property name for both the
                // shown text and the value.
                ddCloseMeterNumbers.DisplayMember = Convert.ToString(AutoCloseColumns.MeterNbr);
                ddCloseMeterNumbers.ValueMember = Convert.ToString(AutoCloseColumns.MeterNbr);
            }
        }

        /// <summary>
        /// Reads the entry for _customer's meter, rebinds the meters, then fills the fields.
        /// Example: flag "1020" for a US origin gives Express index 1 (Previous Day), Ground 0,
        /// Freight 2 (2 Days Old) and SmartPost 0; a close time of 7:05 is shown as "0705".
        /// </summary>
        private void PopulateFields()
        {
            AutoCloseDataComponent autoCloseDataComponent = new AutoCloseDataComponent();
            _alAutoClose = autoCloseDataComponent.getAllAutoClose(_dsCustomers);
            _autoClose = autoCloseDataComponent.getAutoCloseDetail(_alAutoClose, _customer.MeterNbr.ToString());

            PopulateMeters();

            if (_customer != null)
            {
                String txtTime;
                txtTime=_autoClose.AgeOfShipmentFlg.ToString();

                // All optional rows are hidden first so a row shown for an earlier customer does
                // not stay visible; the Express row is never hidden.
                lGround.Visible = false;
                txtGroundAutoClose.Visible = false;
                lFreight.Visible = false;
                txtFreight.Visible = false;
                lSmartPost.Visible = false;
                txtSmartPost.Visible = false;
                comSmart.Visible = false;
                comFreight.Visible = false;
                comGround.Visible = false;

                // Each digit of the flag becomes a combo index, so the flag needs a digit for
                // every row shown and each digit must be 0 to 4 to fit the five items.
                comExpress.SelectedIndex =Convert.ToInt32(txtTime.Substring(0,1)); 
                txtExpressAutoClose.Text = _customer.ExpressAutoCloseTime.Hours.ToString("00") + _customer.ExpressAutoCloseTime.Minutes.ToString("00");

                OriginLocationVerifier originLocationVerifier_Local = new OriginLocationVerifier();
                // Ground is shown for origins the verifier accepts, Freight only for "US",
                // SmartPost for "US" or "PR"; btnOK_Click uses the same tests to decide what to
                // save.
                if (originLocationVerifier_Local.isOrigin_US_CA_PR_MX(_customer.OrigCntryCd))
                {
                    lGround.Visible = true;
                    txtGroundAutoClose.Visible = true;
                    txtGroundAutoClose.Enabled = true;
                    comGround.Visible = true;
                    comGround.SelectedIndex=Convert.ToInt32(txtTime.Substring(1,1));
                    txtGroundAutoClose.Text = _customer.GroundAutoCloseTime.Hours.ToString("00") + _customer.GroundAutoCloseTime.Minutes.ToString("00");
                }

                if (_customer.OrigCntryCd.Equals("US"))
                {
                    lFreight.Visible = true;
                    txtFreight.Visible = true;
                    txtFreight.Enabled = true;
                    comFreight.Visible = true;
                    comFreight.SelectedIndex = Convert.ToInt32(txtTime.Substring(2, 1));
                    txtFreight.Text = _customer.FreightAutoCloseTime.Hours.ToString("00") + _customer.FreightAutoCloseTime.Minutes.ToString("00");
                }

                if (_customer.OrigCntryCd.Equals("US") || _customer.OrigCntryCd.Equals("PR"))
                {
                    lSmartPost.Visible = true;
                    txtSmartPost.Visible = true;
                    txtSmartPost.Enabled = true;
                    comSmart.Visible = true;
                    comSmart.SelectedIndex = Convert.ToInt32(txtTime.Substring(3, 1));
                    // SmartPost reads the customer's AutoCloseTime, the same field OK writes the
                    // SmartPost box to.
                    txtSmartPost.Text = _customer.AutoCloseTime.Hours.ToString("00") + _customer.AutoCloseTime.Minutes.ToString("00");
                }
            }

        }

        /// <summary>
        /// SelectionChangeCommitted fires only on a user choice, not when Load sets SelectedIndex.
        /// The entry is found by the shown text (the meter number), the Master label is refreshed,
        /// and the meter's customer goes into _customer1; _customer is untouched until OK. If no
        /// customer is found, the fields keep the previous meter's values.
        /// </summary>
        private void ddCloseMeterNumbers_SelectionChangeCommitted(object sender, EventArgs e)
        {
            String txtTime;
            AutoCloseDataComponent autoCloseDataComponent = new AutoCloseDataComponent();
            _autoClose = autoCloseDataComponent.getAutoCloseDetail(_alAutoClose, ddCloseMeterNumbers.Text);

            //Is the meter the master?
            DataSet TempDataSet = _dsCustomers;
            CheckMasterMeter();
            
            _customer1 = cdc.getCustomerDetail(ddCloseMeterNumbers.Text, TempDataSet);

            if (_customer1 != null)
            {
                txtTime = _autoClose.AgeOfShipmentFlg.ToString();

                lGround.Visible = false;
                txtGroundAutoClose.Visible = false;
                lFreight.Visible = false;
                txtFreight.Visible = false;
                lSmartPost.Visible = false;
                txtSmartPost.Visible = false;
                // Tells OK to save into _customer1 rather than the customer the form opened with.
                indexChanged = true;

                comSmart.Visible = false;
                comFreight.Visible = false;
                comGround.Visible = false;

                comExpress.SelectedIndex = Convert.ToInt32(txtTime.Substring(0, 1));
                txtExpressAutoClose.Text = _customer1.ExpressAutoCloseTime.Hours.ToString("00") + _customer1.ExpressAutoCloseTime.Minutes.ToString("00");

                OriginLocationVerifier originLocationVerifier_Local = new OriginLocationVerifier();
                if (originLocationVerifier_Local.isOrigin_US_CA_PR_MX(_customer1.OrigCntryCd))
                {
                    lGround.Visible = true;
                    txtGroundAutoClose.Visible = true;
                    txtGroundAutoClose.Enabled = true;
                    comGround.Visible = true;
                    comGround.SelectedIndex = Convert.ToInt32(txtTime.Substring(1, 1));
                    txtGroundAutoClose.Text = _customer1.GroundAutoCloseTime.Hours.ToString("00") + _customer1.GroundAutoCloseTime.Minutes.ToString("00");
                }

                if (_customer1.OrigCntryCd.Equals("US"))
                {
                    lFreight.Visible = true;
                    txtFreight.Visible = true;
                    txtFreight.Enabled = true;
                    comFreight.Visible = true;
                    comFreight.SelectedIndex = Convert.ToInt32(txtTime.Substring(2, 1));
                    txtFreight.Text = _customer1.FreightAutoCloseTime.Hours.ToString("00") + _customer1.FreightAutoCloseTime.Minutes.ToString("00");
                }

                if (_customer1.OrigCntryCd.Equals("US") || _customer1.OrigCntryCd.Equals("PR"))
                {
                    lSmartPost.Visible = true;
                    txtSmartPost.Visible = true;
                    txtSmartPost.Enabled = true;
                    comSmart.Visible = true;
                    comSmart.SelectedIndex = Convert.ToInt32(txtTime.Substring(3, 1));
                    txtSmartPost.Text = _customer1.AutoCloseTime.Hours.ToString("00") + _customer1.AutoCloseTime.Minutes.ToString("00");
                }
            }
        }

        /// <summary>
        /// Same master test as in Load, but skipped when no entry was found, which leaves the label
        /// as it was.
        /// </summary>
        private void CheckMasterMeter()
        {
            if (_autoClose != null)
            {
                SystemSettingsTblDataComponent sysComp = new SystemSettingsTblDataComponent();
                SystemSettingsTbl sysTable = sysComp.getSystemSettingsTbl();

                if (sysTable != null)
                {
                    if (sysTable.MasterMeterNbr == _autoClose.MeterNbr)
                    {
                        lbCloseMaster.Visible = true;
                    }
                    else
                    {
                        lbCloseMaster.Visible = false;
                    }
                }
                else
                {
                    lbCloseMaster.Visible = false;
                }
            }
        }

        /// <summary>
        /// Turns HHMM text into a TimeSpan. Empty or rejected text gives one minute, "0000" gives
        /// zero, and accepted text uses the verifier's hours and minutes. Example: "" gives
        /// 00:01:00 and "0000" gives 00:00:00.
        /// </summary>
        private TimeSpan txtAutoCloseTime_PopulateCustomer(String txtAutoCloseTime_str)
        {
            AutoCloseTimeInputVerifier autoCloseTimeInputVerifier = new AutoCloseTimeInputVerifier();
            TimeSpan span_Temp = new TimeSpan(0, 1, 0);
            if (txtAutoCloseTime_str.Length > 0)
            {
                if (txtAutoCloseTime_str.Equals("0000"))
                    span_Temp = new TimeSpan(0, 0, 0);
                else
                {
                    if (autoCloseTimeInputVerifier.verifyAutoCloseTime(txtAutoCloseTime_str))
                    {
                        int int_hour = autoCloseTimeInputVerifier.getHours(txtAutoCloseTime_str);
                        int int_minute = autoCloseTimeInputVerifier.getMinutes(txtAutoCloseTime_str);
                        span_Temp = new TimeSpan(int_hour, int_minute, 0);
                    }
                }
            }
            return span_Temp;
        }

        /// <summary>
        /// For each service row that applies to the origin, compares the stored time with the
        /// parsed box and the stored flag with the flag whose digit is replaced by the combo index;
        /// if either differs, both are written, a bit is set (5 Express, 6 Ground, 4 Freight and
        /// SmartPost), the dataset is updated and the matching change call runs. Example: flag
        /// "0000" with Ground combo at 2 becomes "0200" and is saved.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            AdminValidation adminValidation_Local = new AdminValidation();
            OriginLocationVerifier originLocationVerifier_Local = new OriginLocationVerifier();

            //switch the temporary _customer with the _customer of the selected meter
            if (indexChanged)
            {
                _customer = _customer1;
                indexChanged = false;
            }

            if (_customer != null)
            {
                // Remove then Insert swaps one character, which holds because every combo index is
                // a single digit; later sections compare against the flag as already updated here.
                if ( _customer.ExpressAutoCloseTime != txtAutoCloseTime_PopulateCustomer(txtExpressAutoClose.Text) ||
                    _customer.AgeOfShipmentFlg != _customer.AgeOfShipmentFlg.Remove(0,1).Insert(0,comExpress.SelectedIndex.ToString()))
                {
                    _customer.ExpressAutoCloseTime = txtAutoCloseTime_PopulateCustomer(txtExpressAutoClose.Text);
                    _customer.AgeOfShipmentFlg = _customer.AgeOfShipmentFlg.Remove(0, 1).Insert(0, comExpress.SelectedIndex.ToString());
                    _frmmain.QConfigEventBitSet.Set(5, true);
                    cdc.UpdateCustomerDetails(_customer, _dsCustomers);
                    cdc.updateAllCustomers(_dsCustomers);
                    adminValidation_Local.CallExpressAutoCloseTimeChanged();
                }

                if (originLocationVerifier_Local.isOrigin_US_CA_PR_MX(_customer.OrigCntryCd))
                {
                    if (_customer.GroundAutoCloseTime != txtAutoCloseTime_PopulateCustomer(txtGroundAutoClose.Text) ||
                    _customer.AgeOfShipmentFlg != _customer.AgeOfShipmentFlg.Remove(1, 1).Insert(1, comGround.SelectedIndex.ToString()))
                    {
                        _customer.GroundAutoCloseTime = txtAutoCloseTime_PopulateCustomer(txtGroundAutoClose.Text);
                        _customer.AgeOfShipmentFlg = _customer.AgeOfShipmentFlg.Remove(1, 1).Insert(1, comGround.SelectedIndex.ToString()); 
                        _frmmain.QConfigEventBitSet.Set(6, true);
                        cdc.UpdateCustomerDetails(_customer, _dsCustomers);
                        cdc.updateAllCustomers(_dsCustomers);
                        adminValidation_Local.CallGroundAutoCloseTimeChanged();
                    }
                }

                if (_customer.OrigCntryCd.Equals("US") )
                {
                    if (_customer.FreightAutoCloseTime != txtAutoCloseTime_PopulateCustomer(txtFreight.Text) ||
                    _customer.AgeOfShipmentFlg != _customer.AgeOfShipmentFlg.Remove(2, 1).Insert(2, comFreight.SelectedIndex.ToString()))
                    {
                        _customer.FreightAutoCloseTime = txtAutoCloseTime_PopulateCustomer(txtFreight.Text);
                        _customer.AgeOfShipmentFlg = _customer.AgeOfShipmentFlg.Remove(2, 1).Insert(2, comFreight.SelectedIndex.ToString());
                        _frmmain.QConfigEventBitSet.Set(4, true);
                        cdc.UpdateCustomerDetails(_customer, _dsCustomers);
                        cdc.updateAllCustomers(_dsCustomers);
                        adminValidation_Local.CallFreightAutoCloseTimeChanged();
                    }
                }

                if ((_customer.OrigCntryCd.Equals("US") || _customer.OrigCntryCd.Equals("PR")))
                {
                    if (_customer.AutoCloseTime != txtAutoCloseTime_PopulateCustomer(txtSmartPost.Text) ||
                    _customer.AgeOfShipmentFlg != _customer.AgeOfShipmentFlg.Remove(3, 1).Insert(3, comSmart.SelectedIndex.ToString()))
                    {
                        _customer.AutoCloseTime = txtAutoCloseTime_PopulateCustomer(txtSmartPost.Text);
                        _customer.AgeOfShipmentFlg = _customer.AgeOfShipmentFlg.Remove(3, 1).Insert(3, comSmart.SelectedIndex.ToString());                       
                        _frmmain.QConfigEventBitSet.Set(4, true);
                        cdc.UpdateCustomerDetails(_customer, _dsCustomers);
                        cdc.updateAllCustomers(_dsCustomers);
                        adminValidation_Local.CallSPAutoCloseEvents();
                    }
                }
            }
            // The form closes whether or not anything was saved.
            this.Close();
            
        }
        /// <summary>
        /// Set when the user picks a meter whose customer is found, and cleared when OK adopts that
        /// customer.
        /// </summary>
        private bool indexChanged = false;
    }
}
