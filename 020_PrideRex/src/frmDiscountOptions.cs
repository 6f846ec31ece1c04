/*
 * Edits four Y/N flag strings on a Customer for one shipment type, each string holding one
 * character per type at the index given by the type's integer value. On Load, PopulateFields
 * copies the character at that index into each checkbox; clicking OK writes only that character
 * back and leaves every other position as it was. CustomerData and ShipmentConfigType must be set
 * before the form loads, because Load reads them. The bonus-discount flag can be edited only for
 * Express; for every other type OK stores 'N' in it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PrivaRix;
using DorreVel;

namespace PrideRex
{
    public partial class frmDiscountOptions : Form
    {
        #region Member1

        /// <summary>
        /// Its flag strings are rewritten when OK is clicked. If it is null, Load leaves the boxes
        /// unchecked and OK changes nothing.
        /// </summary>
        private Customer _customer;
        private bool bICTLStatus;
        /// <summary>
        /// Its integer value is the character index used in every flag string.
        /// </summary>
        private ShipmentTypeList _shipmentType;
        /// <summary>
        /// Used only to log exceptions caught during Load.
        /// </summary>
        private dbGARLATO errorlogging = new dbGARLATO();

        #endregion Member1

        #region Member2

        public frmDiscountOptions()
        {
            InitializeComponent();
        }

        #endregion Member2

        #region Enum Wrappers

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

        /// <summary>
        /// Read on Load, so set it before the form is shown. If it is never set, the enum's default
        /// value is used as the index.
        /// </summary>
        public ShipmentTypeList ShipmentConfigType
        {
            get
            {
                return _shipmentType;
            }
            set
            {
                _shipmentType = value;
            }
        }

        #endregion Enum Wrappers

        #region Procedural Methods

        private void InitializeControls()
        {
        }

        private void ModifyInitialize()
        {
        }

        private void ViewInitialize()
        {
        }

        /// <summary>
        /// Any character other than 'Y' reads as unchecked. For example, with index 1 and ExcludeED
        /// "NYN", the box is checked. A string too short for the index throws, and Load's handler
        /// catches it.
        /// </summary>
        private void PopulateFields()
        {
            if (_customer != null)
            {
                chkExcludeED.Checked = (_customer.ExcludeED[((int)_shipmentType)] == 'Y') ? true : false;
                if (_shipmentType == ShipmentTypeList.Express)
                {
                    // The bonus box is hidden in the designer and shown only for Express.
                    chkExcludeBD.Visible = true;
                    chkExcludeBD.Checked = (_customer.ExcludeBD[((int)_shipmentType)] == 'Y') ? true : false;
                }
                chkDescountOptionsWithStandardRateTags.Checked = (_customer.DiscountOptionsWithStandardRateTags[((int)_shipmentType)] == 'Y') ? true : false;
                chkDescountOptionsWithAlternateRateTags.Checked = (_customer.DiscountOptionsWithAlternateRateTags[((int)_shipmentType)] == 'Y') ? true : false;
                // The buttons get their DialogResult only here, so they close the dialog with a
                // result only once a customer is loaded.
                btnOK.DialogResult = DialogResult.OK;
                btnCancel.DialogResult = DialogResult.Cancel;
            }
        }

        #endregion Procedural Methods

        #region Form Events

        private void frmDiscountOptions_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeControls();
                PopulateFields();
            }
            catch (Exception ex)
            {
                // The exception is logged and the form still opens with whatever controls were
                // set.
                errorlogging.LogException("frmDiscountOptions::frmDiscountOptions_Load()::Exception message is " + ex.Message.ToString());
            }
        }

        /// <summary>
        /// Each string is copied into a StringBuilder so one character can be replaced, then
        /// assigned back. The handler runs before the OK DialogResult closes the dialog.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (_customer != null)
            {
                StringBuilder strbExcludeED = new StringBuilder(_customer.ExcludeED);
                StringBuilder strbExcludeBD = new StringBuilder(_customer.ExcludeBD);
                StringBuilder strbDiscountOptionsWithStandardRateTags = new StringBuilder(_customer.DiscountOptionsWithStandardRateTags);
                StringBuilder strbDiscountOptionsWithAlternateRateTags = new StringBuilder(_customer.DiscountOptionsWithAlternateRateTags);
                strbExcludeED[((int)_shipmentType)] = chkExcludeED.Checked ? 'Y' : 'N';
                if (_shipmentType == ShipmentTypeList.Express)
                {
                    strbExcludeBD[((int)_shipmentType)] = chkExcludeBD.Checked ? 'Y' : 'N';
                }
                else
                {
                    // Outside Express the box stays hidden, so 'N' is stored whatever its state.
                    strbExcludeBD[((int)_shipmentType)] = 'N';
                }
                strbDiscountOptionsWithStandardRateTags[((int)_shipmentType)] = chkDescountOptionsWithStandardRateTags.Checked ? 'Y' : 'N';
                strbDiscountOptionsWithAlternateRateTags[((int)_shipmentType)] = chkDescountOptionsWithAlternateRateTags.Checked ? 'Y' : 'N';
                _customer.ExcludeED = strbExcludeED.ToString();
                _customer.ExcludeBD = strbExcludeBD.ToString();
                _customer.DiscountOptionsWithStandardRateTags = strbDiscountOptionsWithStandardRateTags.ToString();
                _customer.DiscountOptionsWithAlternateRateTags = strbDiscountOptionsWithAlternateRateTags.ToString();
            }
        }

        #endregion Form Events
    }
}
