/*
 * Shows and edits one meter's label-printing settings, copying values between WinForms controls
 * and three data objects: an RNL, a Customer and a GARLATORegistry. Setting RNLData, CustomerData
 * or RegistryData stores the object and calls PopulateFields to refresh the controls. Reading
 * RNLData or RegistryData first copies the controls back through UpdateRNL or updateRegistry.
 * Committed dropdown choices and checkbox changes also write single values into the RNL straight
 * away. Those writes happen only when the RNL's meter number equals the customer's. Thermal type
 * codes on the RNL are translated to and from "printer:stock" pairs through htPrinterLabelStock.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

using ZenviRia;
using DorreVel;

namespace PrideRex
{
	/// <summary>
	/// Settings panel for one meter's label printing. RNL holds the per-meter values, Customer
	/// decides which sections show, and GARLATORegistry holds the account-masking flag.
	/// </summary>
	public class ucLabelSettings : System.Windows.Forms.UserControl
	{
		private DorreVel.RNL _rnl;
		private DorreVel.Customer _customer;
		/// <summary>
		/// Maps each thermal type code to a "printer:stock" string, e.g. "Zebra48" to "Zebra ZPL:4
		/// x 8". It is filled once by the constructor before any lookup runs.
		/// </summary>
		private Hashtable htPrinterLabelStock = new Hashtable();
		/// <summary>
		/// Set only through RNLDataset, and read only when Copy To All Meters hands it to
		/// updateAllRNLDetails.
		/// </summary>
		private DataSet _dsRNL;
        /// <summary>
        /// Starts as User, so the EnableControls call in the constructor checks and hides the
        /// masking checkbox until AccessLevel is assigned.
        /// </summary>
        private ZenviRia.AccessPrivilegeList _accessLevel = ZenviRia.AccessPrivilegeList.User;
		private DorreVel.GARLATORegistry _registry;
        /// <summary>
        /// Receives the messages logged when a *_PopulateCustomer method cannot parse its value.
        /// </summary>
        private PrivaRix.dbGARLATO errorlogging = new PrivaRix.dbGARLATO();

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox grpLaserThermal;
		private System.Windows.Forms.TextBox txtLaserPrinterID;
		private System.Windows.Forms.Label lbLaserPrinterID;
		private System.Windows.Forms.TextBox txtThermalPrinterID;
		private System.Windows.Forms.TextBox txtLabelFileDirectory;
		private System.Windows.Forms.Label lbLabelFileDirectory;
		private System.Windows.Forms.Label lbThermalPrinterID;
		private System.Windows.Forms.Label lbThermalType;
		private System.Windows.Forms.ComboBox ddlThermalType;
		private System.Windows.Forms.Label lbLabelStock;
		private System.Windows.Forms.Button btnLabel;
		private System.Windows.Forms.Button btnThermal;
		private System.Windows.Forms.Button btnPrintLaser;
		private System.Windows.Forms.ComboBox ddlLabelStock;
		private System.Windows.Forms.GroupBox grpAdditionalLaserThermal;
		private System.Windows.Forms.GroupBox grpInternational;
		private System.Windows.Forms.Label lbInternationalShipper;
		private System.Windows.Forms.Label lbInternationalManifest;
		private System.Windows.Forms.Label lbInternationalCustoms;
		private System.Windows.Forms.ComboBox ddlInternationalManifest;
		private System.Windows.Forms.ComboBox ddlInternationalCustoms;
		private System.Windows.Forms.ComboBox ddlInternationalShipper;
		private System.Windows.Forms.GroupBox grpIPDIDFIED;
		private System.Windows.Forms.Label lbIPDShipper;
		private System.Windows.Forms.Label lbRecepient;
		private System.Windows.Forms.Label lbManifest;
		private System.Windows.Forms.Label lbCustoms;
		private System.Windows.Forms.ComboBox ddlIPDShipper;
		private System.Windows.Forms.ComboBox ddlIPDCustoms;
		private System.Windows.Forms.ComboBox ddlIPDRecipient;
		private System.Windows.Forms.ComboBox ddlIPDManifest;
		private System.Windows.Forms.ComboBox ddlIPDIDFOvernightDocs;
		private System.Windows.Forms.Label ibIPDIDFIEDOvernight;
		private System.Windows.Forms.GroupBox grpPrinterDefaults;
		private System.Windows.Forms.TextBox txtAirwayBillPrinter;
		private System.Windows.Forms.ComboBox ddlFormType;
		private System.Windows.Forms.Label lbAirwayBill;
		private System.Windows.Forms.Label lbFormType;
		private System.Windows.Forms.Button btnCopyToAllMeters;
		private System.Windows.Forms.CheckBox chkDoNotShipLabels;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button btnAirWayBillPrinter;
		private System.Windows.Forms.Label lbSuppressConsigneelabel;
		private System.Windows.Forms.ComboBox ddlSupressConsigneeLabel;
		private System.Windows.Forms.CheckBox chkMaskSenderAccountNumber;
		private System.Windows.Forms.CheckBox chkPrintDoctabfieldsonconsigneelabels;
		private System.Windows.Forms.ComboBox ddlGndCODRetRef;
		private System.Windows.Forms.Label lbGndCODRetRef;
		private System.Windows.Forms.GroupBox grpLTLFreight;
		private System.Windows.Forms.Label lbLabelCopies;
		private System.Windows.Forms.NumericUpDown ddlLtlLabelCopies;

		/// <summary>
		/// The getter copies the controls back first, so callers always get the user's current
		/// edits. The setter repaints every control from the new object.
		/// </summary>
		public RNL RNLData
		{
			get 
			{
				UpdateRNL();
				return _rnl;
			}
			set 
			{
				_rnl = value;
				PopulateFields();
			}
		}

		/// <summary>
		/// The getter returns the object unchanged. The setter repopulates because the customer
		/// decides which sections are visible and whether the ground COD list is enabled.
		/// </summary>
		public Customer CustomerData
		{
			get
			{
				return _customer;
			}
			set
			{
				_customer = value;
				PopulateFields();
			}
		}

		/// <summary>
		/// Reading runs updateRegistry, so the mask flag matches the checkbox at the moment of the
		/// read.
		/// </summary>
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

		public DataSet RNLDataset
		{
			set 
			{
				_dsRNL = value;
			}
		}

		/// <summary>
		/// Assigning a level reruns EnableControls, which reloads both printer lists, repopulates
		/// the fields and resets the masking checkbox for that level.
		/// </summary>
		public AccessPrivilegeList AccessLevel
		{
			set 
			{
				_accessLevel = value;
				EnableControls();
			}
		}
		
		/// <summary>
		/// PopulateHashTable must run before EnableControls, because EnableControls calls
		/// PopulateFields, which looks codes up in the table. At this point _rnl, _customer and
		/// _registry are still null, so only the lists and the masking checkbox are set.
		/// </summary>
		public ucLabelSettings()
		{
			InitializeComponent();
			PopulateHashTable();
			EnableControls();
		}

		public void EnableControls()
		{
			// Reloading the lists resets the stock text to "4 x 6 Doc Tab". Calling PopulateFields
			// afterwards restores the saved printer and stock selection.
			LoadThermalType();
			LoadLabelStock();
			PopulateFields();
			if (_accessLevel == AccessPrivilegeList.User || _accessLevel == AccessPrivilegeList.UserView ||
				_accessLevel == AccessPrivilegeList.User || _accessLevel == AccessPrivilegeList.UserView ||
				_accessLevel == AccessPrivilegeList.User || _accessLevel == AccessPrivilegeList.UserView)
			{
				// Setting Checked raises CheckedChanged, so when a registry is present its mask
				// flag is overwritten with the value chosen here. This replaces whatever
				// PopulateFields just read from the registry.
				chkMaskSenderAccountNumber.Checked = true;
			}
			else
			{
				chkMaskSenderAccountNumber.Checked = false;
			}
			// User and UserView get masking checked but hidden, so they cannot clear it here.
			if (_accessLevel == AccessPrivilegeList.User || _accessLevel == AccessPrivilegeList.UserView)
			{
				chkMaskSenderAccountNumber.Visible = false;
			}
			else 
			{
				chkMaskSenderAccountNumber.Visible = true;
			}
		}

		/// <summary>
		/// The laser, thermal and air waybill buttons share printDialog1. Only an OK result copies
		/// the printer name, and cancel leaves the text box as it was.
		/// </summary>
		private void btnPrintLaser_Click(object sender, System.EventArgs e)
		{
			DialogResult result = printDialog1.ShowDialog();
			if(result == DialogResult.OK)
			{
				txtLaserPrinterID.Text = printDialog1.PrinterSettings.PrinterName;
			}
		}

		private void btnThermal_Click(object sender, System.EventArgs e)
		{
			DialogResult result = printDialog1.ShowDialog();
			if(result == DialogResult.OK)
			{
				txtThermalPrinterID.Text = printDialog1.PrinterSettings.PrinterName;
			}
		}

		/// <summary>
		/// Only an OK result replaces the directory text.
		/// </summary>
		private void btnLabel_Click(object sender, System.EventArgs e)
		{
			DialogResult result = folderBrowserDialog1.ShowDialog();
			if(result == DialogResult.OK)
			{
				txtLabelFileDirectory.Text = folderBrowserDialog1.SelectedPath;
			}
		}

		/// <summary>
		/// Each block runs only when its object is set, so this can be called at any time,
		/// including before any data arrives. The count values are shown through ToString, e.g. 2
		/// becomes "2", matching the "0" to "3" items.
		/// </summary>
		private void PopulateFields()
		{
			if(_rnl != null)
			{
				txtLabelFileDirectory.Text = _rnl.LblFileReturnDir;
				txtThermalPrinterID.Text = _rnl.ThermalLabel;
				txtLaserPrinterID.Text = _rnl.LaserLabel;
				ddlInternationalShipper.Text = _rnl.NumberShipperCopies.ToString();
				ddlInternationalCustoms.Text = _rnl.NumberCustomsCopies.ToString();
				ddlInternationalManifest.Text = _rnl.NumberManifestCopies.ToString();
				ddlIPDCustoms.Text = _rnl.MAWBCustomsCopies.ToString();
				ddlIPDIDFOvernightDocs.Text = _rnl.IPDOLCount.ToString();
				ddlIPDManifest.Text = _rnl.MAWBManifestCopies.ToString();
				ddlIPDRecipient.Text = _rnl.MAWBRecipientCopies.ToString();
				ddlIPDShipper.Text = _rnl.MAWBSenderCopies.ToString();
				txtAirwayBillPrinter.Text = _rnl.MAWBPrinter;
				ddlFormType.Text = _rnl.MAWBFormType;
				// The spinner allows 0 to 500, the range set in InitializeComponent. A stored
				// count outside it cannot be assigned to Value.
				ddlLtlLabelCopies.Value = (decimal)_rnl.FreightLabelCopies;
				
				// Only an exact "Y" checks the box. Setting Checked also runs
				// chkDoNotShipLabels_CheckedChanged, which writes the same flag straight back.
				if(_rnl.DoNotShipFlg=="Y")
				{
					chkDoNotShipLabels.Checked = true;
				}
				else
				{
					chkDoNotShipLabels.Checked = false;
				}

				// Translates the stored code to its two parts. For example "EltronLP16" gives
				// printer "Eltron/Zebra EPL" and stock "4 x 6 Non Doc Tab". An unknown code yields
				// empty strings for both.
				PrinterLabelStock pls = getPrinterLabelStock(_rnl.ThermalType);

				if (pls != null)
				{
					ddlThermalType.Text = pls.Printer;
					ddlLabelStock.Text = pls.LabelStock;
				}

				// "N" or an empty value is shown as "0", and any other value is shown as stored,
				// e.g. "2".
				ddlSupressConsigneeLabel.Text = _rnl.SuppressCALabel.Equals("N") || _rnl.SuppressCALabel.Equals("") ? "0" : _rnl.SuppressCALabel;

				// The stored value is the list index, so "2" selects "2 - PO#". The text must
				// parse as an integer from 0 to 3.
				ddlGndCODRetRef.SelectedIndex = int.Parse(_rnl.GroundCODReturnReference);
			}

			if (_registry != null)
			{
				// Only "Y" checks the box. Setting it fires CheckedChanged, which writes the flag
				// back into _registry.
				if (_registry.MaskSenderAccountNumberForTCandDT == "Y")
				{
					chkMaskSenderAccountNumber.Checked = true;
				}
				else
				{
					chkMaskSenderAccountNumber.Checked = false;
				}
			}

			if (_customer != null)
			{
				// && binds tighter than ||, so the group shows when IPDAndIED or IDF holds
				// anything other than "N" or empty.
				if (!_customer.IPDAndIED.Equals("N") && !_customer.IPDAndIED.Equals("")
					|| (!_customer.IDF.Equals("N") && !_customer.IDF.Equals("")))
				{
					grpIPDIDFIED.Visible = true;
				}
				else
				{
					grpIPDIDFIED.Visible = false;
				}

				OriginLocationVerifier ver = new OriginLocationVerifier();

				// The suppress-consignee controls appear only for origin country "CA".
				if (_customer.OrigCntryCd.Equals("CA"))
				{
					lbSuppressConsigneelabel.Visible = true;
					ddlSupressConsigneeLabel.Visible = true;
				}
				else
				{
					lbSuppressConsigneelabel.Visible = false;
					ddlSupressConsigneeLabel.Visible = false;
				}

				// Enabled only when GroundEnabled is exactly "Y". The designer starts this list
				// disabled.
				ddlGndCODRetRef.Enabled = _customer.GroundEnabled.Equals("Y");
			}

			if (_rnl != null)
			{
				if (_rnl.PrintOnConsigneeLabels == "Y")
				{
					chkPrintDoctabfieldsonconsigneelabels.Checked = true;
				}
				else
				{
					chkPrintDoctabfieldsonconsigneelabels.Checked = false;
				}
			}

		}

		/// <summary>
		/// Reverses PopulateFields for the RNL. Each empty copy count becomes 0, and the other
		/// counts come from lists that hold only digits.
		/// </summary>
		private void UpdateRNL()
		{
			if(_rnl != null)
			{
				_rnl.LaserLabel = txtLaserPrinterID.Text;
				_rnl.ThermalLabel = txtThermalPrinterID.Text ; 
				_rnl.LblFileReturnDir = txtLabelFileDirectory.Text;			
			
				_rnl.NumberShipperCopies = ddlInternationalShipper.Text == ""? 0: Convert.ToInt32(ddlInternationalShipper.Text.Equals("") ? "0" : ddlInternationalShipper.Text) ;
				_rnl.NumberCustomsCopies = ddlInternationalCustoms.Text == "" ? 0 : Convert.ToInt32(ddlInternationalCustoms.Text.Equals("") ? "0" : ddlInternationalCustoms.Text);
				_rnl.NumberManifestCopies = ddlInternationalManifest.Text == "" ? 0 :Convert.ToInt32(ddlInternationalManifest.Text.Equals("") ? "0" : ddlInternationalManifest.Text);
				_rnl.MAWBCustomsCopies = ddlIPDCustoms.Text == "" ? 0 : Convert.ToInt32(ddlIPDCustoms.Text.Equals("") ? "0" : ddlIPDCustoms.Text);
				_rnl.IPDOLCount = ddlIPDIDFOvernightDocs.Text == "" ? 0 : Convert.ToInt32(ddlIPDIDFOvernightDocs.Text.Equals("") ? "0" : ddlIPDIDFOvernightDocs.Text);
				_rnl.MAWBManifestCopies = ddlIPDManifest.Text == "" ? 0 :Convert.ToInt32(ddlIPDManifest.Text.Equals("") ? "0" : ddlIPDManifest.Text);
				_rnl.MAWBRecipientCopies = ddlIPDRecipient.Text == "" ? 0 : Convert.ToInt32(ddlIPDRecipient.Text.Equals("") ? "0" : ddlIPDRecipient.Text);
				_rnl.MAWBSenderCopies = ddlIPDShipper.Text == "" ? 0 : Convert.ToInt32(ddlIPDShipper.Text.Equals("") ? "0" : ddlIPDShipper.Text);
				_rnl.MAWBPrinter = txtAirwayBillPrinter.Text;
				_rnl.MAWBFormType = ddlFormType.Text;
				_rnl.DoNotShipFlg = chkDoNotShipLabels.Checked?"Y":"N";

				// Rebuilds the "printer:stock" pair and finds its code, e.g. "Zebra ZPL" + ":" +
				// "4 x 8" gives "Zebra48". A blank printer stores "", and so does a pair with no
				// entry in the table, such as "Unimark U550:4 x 8.5 Tire Label".
				_rnl.ThermalType = ddlThermalType.Text == "" ? "" : getThermalType(ddlThermalType.Text + ":" + ddlLabelStock.Text);

				// Stores the text as shown, so a displayed "0" is saved as "0", not "N".
				_rnl.SuppressCALabel = ddlSupressConsigneeLabel.Text;

				_rnl.PrintOnConsigneeLabels = chkPrintDoctabfieldsonconsigneelabels.Checked ? "Y" : "N";

				// Saves the selected index as text, e.g. "3 - Invoice#" gives "3". No selection
				// leaves the text empty, which saves "0".
				_rnl.GroundCODReturnReference = ddlGndCODRetRef.Text.Equals("") ? "0" : ddlGndCODRetRef.SelectedIndex.ToString();

				// The spinner has no decimal places by default, so this conversion yields its
				// whole value between 0 and 500.
				_rnl.FreightLabelCopies = Convert.ToInt32(ddlLtlLabelCopies.Value);
			}	
		}

		/// <summary>
		/// Only the mask flag moves from the controls into the registry, as "Y" or "N".
		/// </summary>
		private void updateRegistry()
		{
			if (_registry != null)
			{
				_registry.MaskSenderAccountNumberForTCandDT = chkMaskSenderAccountNumber.Checked ? "Y" : "N";
			}
		}

		/// <summary>
		/// Split(':') breaks the table value into printer and stock. Every value in the table has
		/// exactly one colon, e.g. "Zebra4105" gives "Zebra ZPL" and "4 x 10.5 Tire Label".
		/// </summary>
		private PrinterLabelStock getPrinterLabelStock(string sValue)
		{
			PrinterLabelStock ret = new PrinterLabelStock();

			ret.Printer = "";
			ret.LabelStock = "";

			if (htPrinterLabelStock.ContainsKey(sValue))
			{
				string value = htPrinterLabelStock[sValue].ToString();

				string[] values = value.Split(':');

				ret.Printer = values[0];
				ret.LabelStock = values[1];
			}

			return ret;
		}

		/// <summary>
		/// Scans the entries and returns the key of the first value equal to the pair, or "" when
		/// none matches. "EltronLP16" and "Orion6" share a value, so which of them comes back
		/// depends on Hashtable enumeration order, which is not defined.
		/// </summary>
		private string getThermalType(string sThermalType)
		{
			foreach (DictionaryEntry de in htPrinterLabelStock)
			{
				if (de.Value.ToString().Equals(sThermalType))
				{
					return de.Key.ToString();
				}
			}
			return "";
		}

		/// <summary>
		/// Hashtable.Add throws on a duplicate key, so this runs once, from the constructor. The
		/// keys are all distinct, but the values need not be.
		/// </summary>
		private void PopulateHashTable()
		{
			htPrinterLabelStock.Add("U550", "Unimark U550:4 x 6 Doc Tab");
			htPrinterLabelStock.Add("U5506", "Unimark U550:4 x 6 Non Doc Tab");
			htPrinterLabelStock.Add("U55048", "Unimark U550:4 x 8");
			htPrinterLabelStock.Add("U55049", "Unimark U550:4 x 9");
			htPrinterLabelStock.Add("EltronLP1", "Eltron/Zebra EPL:4 x 6 Doc Tab");
			htPrinterLabelStock.Add("EltronLP16", "Eltron/Zebra EPL:4 x 6 Non Doc Tab");
			htPrinterLabelStock.Add("Eltron48", "Eltron/Zebra EPL:4 x 8");
			htPrinterLabelStock.Add("Eltron49", "Eltron/Zebra EPL:4 x 9");
			htPrinterLabelStock.Add("Orion6", "Eltron/Zebra EPL:4 x 6 Non Doc Tab");
			htPrinterLabelStock.Add("Zebra", "Zebra ZPL:4 x 6 Doc Tab");
			htPrinterLabelStock.Add("Zebra6", "Zebra ZPL:4 x 6 Non Doc Tab");
			htPrinterLabelStock.Add("Zebra48", "Zebra ZPL:4 x 8");
			htPrinterLabelStock.Add("Zebra49", "Zebra ZPL:4 x 9");
			htPrinterLabelStock.Add("Zebra485", "Zebra ZPL:4 x 8.5 Tire Label");
			htPrinterLabelStock.Add("Eltron485", "Eltron/Zebra EPL:4 x 8.5 Tire Label");
			htPrinterLabelStock.Add("Zebra4105", "Zebra ZPL:4 x 10.5 Tire Label");
			htPrinterLabelStock.Add("Eltron4105", "Eltron/Zebra EPL:4 x 10.5 Tire Label");
		}

		private void btnAirWayBillPrinter_Click(object sender, System.EventArgs e)
		{
			DialogResult result = printDialog1.ShowDialog();
			if(result == DialogResult.OK)
			{
				txtAirwayBillPrinter.Text = printDialog1.PrinterSettings.PrinterName;
			}
		}

		/// <summary>
		/// Repaints on load, after the host may already have set the data properties.
		/// </summary>
		private void ucLabelSettings_Load(object sender, EventArgs e)
		{	
			PopulateFields();
		}

		/// <summary>
		/// Public so the host can apply a copy count to a given RNL. Nothing is written unless both
		/// objects exist and their meter numbers are equal. If parsing fails, the error is logged
		/// and 0 is stored.
		/// </summary>
		public void ddlInternationalShipper_PopulateCustomer(string ddlInternationalShipper_str,Customer c, RNL r)
		{
			//If the Meternumber matches
			if(c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				try
				{								
					r.NumberShipperCopies = int.Parse(ddlInternationalShipper_str);
				}
				catch (System.Exception exc)
				{
					errorlogging.LogException("ucLabelSettings.cs::ddlInternationalShipper_PopulateCustomer()::Exception message is " + exc.Message.ToString());
					r.NumberShipperCopies = 0;
				}
			}
		}
		/// <summary>
		/// Catches only FormatException, so an overflowing number is not turned into 0 here.
		/// </summary>
		public void ddlInternationalCustoms_PopulateCustomer(string ddlInternationalCustoms_str,Customer c, RNL r)
		{
			//If the Meternumber matches
			if(c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				try
				{
					r.NumberCustomsCopies = int.Parse(ddlInternationalCustoms_str);
				}
				catch (System.FormatException exc)
				{
					errorlogging.LogException("ucLabelSettings.cs::ddlInternationalCustoms_PopulateCustomer()::Exception message is " + exc.Message.ToString());
					r.NumberCustomsCopies = 0;
				}
			}
		}
		public void ddlInternationalManifest_PopulateCustomer(string ddlInternationalManifest_str,Customer c, RNL r)
		{
			//If the Meternumber matches
			if(c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				try
				{
					r.NumberManifestCopies = int.Parse(ddlInternationalManifest_str);
				}
				catch (System.Exception exc)
				{
					errorlogging.LogException("ucLabelSettings.cs::ddlInternationalManifest_PopulateCustomer()::Exception message is " + exc.Message.ToString());
					r.NumberManifestCopies = 0;
				}
			}
		}		
		public void ddlIPDCustoms_PopulateCustomer(string ddlIPDCustoms_str,Customer c, RNL r)
		{
			//If the Meternumber matches
			if(c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				try
				{
					r.MAWBCustomsCopies = int.Parse(ddlIPDCustoms_str);
				}
				catch (System.Exception exc)
				{
					errorlogging.LogException("ucLabelSettings.cs::ddlIPDCustoms_PopulateCustomer()::Exception message is " + exc.Message.ToString());
					r.MAWBCustomsCopies = 0;
				}
			}
		}
		public void ddlIPDShipper_PopulateCustomer(string ddlIPDShipper_str,Customer c, RNL r)
		{
			//If the Meternumber matches
			if(c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				try
				{
					r.MAWBSenderCopies = int.Parse(ddlIPDShipper_str);
				}
				catch (System.Exception exc)
				{
					errorlogging.LogException("ucLabelSettings.cs::ddlIPDShipper_PopulateCustomer()::Exception message is " + exc.Message.ToString());
					r.MAWBSenderCopies = 0;
				}
			}
		}
		public void ddlIPDManifest_PopulateCustomer(string ddlIPDManifest_str,Customer c, RNL r)
		{
			//If the Meternumber matches
			if(c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				try
				{
					r.MAWBManifestCopies = int.Parse(ddlIPDManifest_str);
				}
				catch (System.Exception exc)
				{
					errorlogging.LogException("ucLabelSettings.cs::ddlIPDManifest_PopulateCustomer()::Exception message is " + exc.Message.ToString());
					r.MAWBManifestCopies = 0;
				}
			}
		}
		/// <summary>
		/// Stores the index text as given, e.g. "1" for "1 - Reference". No parsing happens.
		/// </summary>
		public void ddlGndCODRetRef_PopulateCustomer(string ddlGndCODRetRef_str, Customer c, RNL r)
		{
			if (c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				try
				{
					r.GroundCODReturnReference = ddlGndCODRetRef_str;
				}
				catch (FormatException exc)
				{
					errorlogging.LogException("ucLabelSettings.cs::ddlGndCODRetRef_PopulateCustomer()::Exception message is " + exc.Message.ToString());
					r.GroundCODReturnReference = "0";
				}
			}
		}
		public void ddlIPDRecipient_PopulateCustomer(string ddlIPDRecipient_str,Customer c, RNL r)
		{
			//If the Meternumber matches
			if(c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				try
				{
					r.MAWBRecipientCopies = int.Parse(ddlIPDRecipient_str);
				}
				catch (System.Exception exc)
				{
					errorlogging.LogException("ucLabelSettings.cs::ddlIPDRecipient_PopulateCustomer()::Exception message is " + exc.Message.ToString());
					r.MAWBRecipientCopies = 0;
				}
			}
		}
		public void ddlIPDIDFOvernightDocs_PopulateCustomer(string ddlIPDIDFOvernightDocs_str,Customer c, RNL r)
		{
			//If the Meternumber matches
			if(c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				try
				{
					r.IPDOLCount = int.Parse(ddlIPDIDFOvernightDocs_str);
				}
				catch (System.FormatException exc)
				{
					errorlogging.LogException("ucLabelSettings.cs::ddlIPDIDFOvernightDocs_PopulateCustomer()::Exception message is " + exc.Message.ToString());
					r.IPDOLCount = 0;
				}
			}
		}
		/// <summary>
		/// Maps the checkbox state to "Y" or "N" on the RNL.
		/// </summary>
		public void chkDoNotShipLabels_PopulateCustomer(bool chkDoNotShipLabels_state,Customer c, RNL r)
		{
			//If the Meternumber matches
			if(c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				if(chkDoNotShipLabels_state == true)
				{
					r.DoNotShipFlg = "Y";
				}
				else
				{
					r.DoNotShipFlg = "N";
				}
			}
		}
		/// <summary>
		/// Stores the chosen form text, e.g. "307".
		/// </summary>
		public void ddlFormType_PopulateCustomer(string ddlFormType_str, Customer c, RNL r)
		{
			//If the Meternumber matches
			if(c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				r.MAWBFormType = ddlFormType_str;
			}
		}
		/// <summary>
		/// Converts the spinner's decimal to an int. A conversion failure is logged and stored as
		/// 0.
		/// </summary>
		public void ddlLtlLabelCopies_PopulateCustomer(decimal value, Customer c, RNL r)
		{
			//If the Meternumber matches
			if (c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				try
				{
					r.FreightLabelCopies = Convert.ToInt32(value);
				}
				catch (System.Exception exc)
				{
					errorlogging.LogException("ucLabelSettings.cs::ddlLabelCopies_PopulateCustomer()::Exception message is " + exc.Message.ToString());
					r.FreightLabelCopies = 0;
				}
			}
		}

		/// <summary>
		/// Applies only to the registry, with no meter-number check.
		/// </summary>
		public void chkMaskSenderAccountNumber_PopulateCustomer(bool chkMaskSenderAccountNumber_state, GARLATORegistry r)
		{
			if (r != null)
			{
				if (chkMaskSenderAccountNumber_state == true)
				{
					r.MaskSenderAccountNumberForTCandDT = "Y";
				}
				else
				{
					r.MaskSenderAccountNumberForTCandDT = "N";
				}
			}
		}

		/// <summary>
		/// Maps the checkbox state to "Y" or "N" on the RNL when the meter numbers match.
		/// </summary>
		public void chkPrintDoctabfieldsonconsigneelabels_PopulateCustomer(bool chkPrintDoctabfieldsonconsigneelabels_state, Customer c, RNL r)
		{
			if (c != null && r != null && r.MeterNumber == c.MeterNbr)
			{
				if (chkPrintDoctabfieldsonconsigneelabels_state == true)
				{
					r.PrintOnConsigneeLabels = "Y";
				}
				else
				{
					r.PrintOnConsigneeLabels = "N";
				}
			}
		}

		/// <summary>
		/// SelectionChangeCommitted fires only on a user's choice, not when PopulateFields sets
		/// Text, so loading data does not trigger these writes. SelectedItem.ToString() returns "0"
		/// to "3".
		/// </summary>
		private void ddlInternationalShipper_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.ddlInternationalShipper_PopulateCustomer(this.ddlInternationalShipper.SelectedItem.ToString(),_customer,_rnl);	
		}

		private void ddlInternationalCustoms_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.ddlInternationalCustoms_PopulateCustomer(this.ddlInternationalCustoms.SelectedItem.ToString(),_customer,_rnl);		
		}

		private void ddlInternationalManifest_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.ddlInternationalManifest_PopulateCustomer(this.ddlInternationalManifest.SelectedItem.ToString(),_customer,_rnl);	
		}

		private void ddlIPDCustoms_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.ddlIPDCustoms_PopulateCustomer(this.ddlIPDCustoms.SelectedItem.ToString(),_customer,_rnl);		
		}

		private void ddlIPDShipper_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.ddlIPDShipper_PopulateCustomer(this.ddlIPDShipper.SelectedItem.ToString(),_customer,_rnl);	
		}

		private void ddlIPDManifest_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.ddlIPDManifest_PopulateCustomer(this.ddlIPDManifest.SelectedItem.ToString(),_customer,_rnl);	
		}

		private void ddlIPDRecipient_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.ddlIPDRecipient_PopulateCustomer(this.ddlIPDRecipient.SelectedItem.ToString(),_customer,_rnl);	
		}

		private void ddlIPDIDFOvernightDocs_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.ddlIPDIDFOvernightDocs_PopulateCustomer(this.ddlIPDIDFOvernightDocs.SelectedItem.ToString(),_customer,_rnl);	
		}

		/// <summary>
		/// CheckedChanged also fires on programmatic changes, so PopulateFields setting this box
		/// runs this write too.
		/// </summary>
		private void chkDoNotShipLabels_CheckedChanged(object sender, System.EventArgs e)
		{
			this.chkDoNotShipLabels_PopulateCustomer(this.chkDoNotShipLabels.Checked,_customer,_rnl);
		}

		private void ddlFormType_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.ddlFormType_PopulateCustomer(this.ddlFormType.SelectedItem.ToString(),_customer,_rnl);		
		}

		/// <summary>
		/// Also fires when EnableControls or PopulateFields set the box, pushing that value into
		/// _registry.
		/// </summary>
		private void chkMaskSenderAccountNumber_CheckedChanged(object sender, EventArgs e)
		{
			this.chkMaskSenderAccountNumber_PopulateCustomer(this.chkMaskSenderAccountNumber.Checked, _registry);
		}

		private void chkPrintDoctabfieldsonconsigneelabels_CheckedChanged(object sender, EventArgs e)
		{
			this.chkPrintDoctabfieldsonconsigneelabels_PopulateCustomer(this.chkPrintDoctabfieldsonconsigneelabels.Checked, _customer, _rnl);
		}

		private void ddlLtlLabelCopies_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			this.ddlLtlLabelCopies_PopulateCustomer(this.ddlLtlLabelCopies.Value, _customer, _rnl);
		}

		/// <summary>
		/// UpdateRNL runs first, so the settings copied to all meters include edits not yet read
		/// through RNLData. _dsRNL must already have been supplied through RNLDataset.
		/// </summary>
		private void btnCopyToAllMeters_Click(object sender, System.EventArgs e)
		{
			DialogResult dr = MessageBox.Show("Are you sure about applying current label settings to all meters?",
											"Labels",
											MessageBoxButtons.YesNo,
											MessageBoxIcon.Question);
			
			if(dr == DialogResult.Yes)
			{
				UpdateRNL();
				RNLDataComponent dataComponent = new RNLDataComponent();
				dataComponent.updateAllRNLDetails(_rnl, _dsRNL);
				// Shown after updateAllRNLDetails returns without throwing.
				MessageBox.Show("All meters successfully updated","Labels",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Each of the four list entries, including the blank one, reloads the stock list. That
		/// resets the stock to "4 x 6 Doc Tab", so the stock must be chosen after the printer.
		/// </summary>
		private void ddlThermalType_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			switch (this.ddlThermalType.Text)
			{
				case "Unimark U550":
					LoadLabelStock();
					break;
				case "Eltron/Zebra EPL":
					LoadLabelStock();
					break;
				case "Zebra ZPL":
					LoadLabelStock();
					break;
				case "":
					LoadLabelStock();
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// The blank first item lets a meter have no thermal type, which UpdateRNL saves as "".
		/// </summary>
		private void LoadThermalType()
		{
			ddlThermalType.Items.Clear();
			ddlThermalType.Items.Add("");
			ddlThermalType.Items.Add("Unimark U550");
			ddlThermalType.Items.Add("Eltron/Zebra EPL");
			ddlThermalType.Items.Add("Zebra ZPL");
		}

		/// <summary>
		/// Every printer gets the same six stocks. A pair missing from htPrinterLabelStock saves as
		/// an empty thermal type.
		/// </summary>
		private void LoadLabelStock()
		{
			ddlLabelStock.Items.Clear();
			ddlLabelStock.Items.Add("4 x 6 Doc Tab");
			ddlLabelStock.Items.Add("4 x 6 Non Doc Tab");
			ddlLabelStock.Items.Add("4 x 8");
			ddlLabelStock.Items.Add("4 x 8.5 Tire Label");
			ddlLabelStock.Items.Add("4 x 9");
			ddlLabelStock.Items.Add("4 x 10.5 Tire Label");
			ddlLabelStock.Text = "4 x 6 Doc Tab";
		}

		private void grpPrinterDefaults_Enter(object sender, System.EventArgs e)
		{}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{

		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void lbIPDShipper_Click(object sender, System.EventArgs e)
		{

		}

		private void label1_Click(object sender, System.EventArgs e)
		{

		}

		private void grpAdditionalLaserThermal_Enter(object sender, System.EventArgs e)
		{

		}

		private void ddlIPDShipper_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void ddlFormType_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void ddlInternationalShipper_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void ddlIPDCustoms_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void ddlThermalType_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void grpLTLFreight_Enter(object sender, EventArgs e)
		{

		}

		private void grpLaserThermal_Enter(object sender, EventArgs e)
		{

		}

		private void ddlGndCODRetRef_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		private void ddlGndCODRetRef_SelectionChangeCommitted(object sender, EventArgs e)
		{
			this.ddlGndCODRetRef_PopulateCustomer(this.ddlGndCODRetRef.SelectedIndex.ToString(), _customer, _rnl);
		}

		private void lbGndCODRetRef_Click(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Disposes the designer container, if one was created, before the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Builds the layout and wires events. ddlLabelStock, ddlSupressConsigneeLabel, the text
		/// boxes, the print-doctab checkbox and the copies spinner have no handler attached here,
		/// so their values reach the RNL only through UpdateRNL.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpLaserThermal = new System.Windows.Forms.GroupBox();
			this.ddlGndCODRetRef = new System.Windows.Forms.ComboBox();
			this.lbGndCODRetRef = new System.Windows.Forms.Label();
			this.ddlLabelStock = new System.Windows.Forms.ComboBox();
			this.btnLabel = new System.Windows.Forms.Button();
			this.btnThermal = new System.Windows.Forms.Button();
			this.btnPrintLaser = new System.Windows.Forms.Button();
			this.lbLabelStock = new System.Windows.Forms.Label();
			this.lbThermalType = new System.Windows.Forms.Label();
			this.ddlThermalType = new System.Windows.Forms.ComboBox();
			this.txtLabelFileDirectory = new System.Windows.Forms.TextBox();
			this.lbLabelFileDirectory = new System.Windows.Forms.Label();
			this.lbThermalPrinterID = new System.Windows.Forms.Label();
			this.txtThermalPrinterID = new System.Windows.Forms.TextBox();
			this.txtLaserPrinterID = new System.Windows.Forms.TextBox();
			this.lbLaserPrinterID = new System.Windows.Forms.Label();
			this.grpAdditionalLaserThermal = new System.Windows.Forms.GroupBox();
			this.grpIPDIDFIED = new System.Windows.Forms.GroupBox();
			this.ibIPDIDFIEDOvernight = new System.Windows.Forms.Label();
			this.ddlIPDIDFOvernightDocs = new System.Windows.Forms.ComboBox();
			this.ddlIPDRecipient = new System.Windows.Forms.ComboBox();
			this.ddlIPDManifest = new System.Windows.Forms.ComboBox();
			this.ddlIPDCustoms = new System.Windows.Forms.ComboBox();
			this.ddlIPDShipper = new System.Windows.Forms.ComboBox();
			this.lbRecepient = new System.Windows.Forms.Label();
			this.lbManifest = new System.Windows.Forms.Label();
			this.lbCustoms = new System.Windows.Forms.Label();
			this.lbIPDShipper = new System.Windows.Forms.Label();
			this.grpInternational = new System.Windows.Forms.GroupBox();
			this.ddlInternationalManifest = new System.Windows.Forms.ComboBox();
			this.ddlInternationalCustoms = new System.Windows.Forms.ComboBox();
			this.ddlInternationalShipper = new System.Windows.Forms.ComboBox();
			this.lbInternationalManifest = new System.Windows.Forms.Label();
			this.lbInternationalCustoms = new System.Windows.Forms.Label();
			this.lbInternationalShipper = new System.Windows.Forms.Label();
			this.grpPrinterDefaults = new System.Windows.Forms.GroupBox();
			this.btnAirWayBillPrinter = new System.Windows.Forms.Button();
			this.lbFormType = new System.Windows.Forms.Label();
			this.ddlFormType = new System.Windows.Forms.ComboBox();
			this.lbAirwayBill = new System.Windows.Forms.Label();
			this.txtAirwayBillPrinter = new System.Windows.Forms.TextBox();
			this.btnCopyToAllMeters = new System.Windows.Forms.Button();
			this.chkDoNotShipLabels = new System.Windows.Forms.CheckBox();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.lbSuppressConsigneelabel = new System.Windows.Forms.Label();
			this.ddlSupressConsigneeLabel = new System.Windows.Forms.ComboBox();
			this.chkMaskSenderAccountNumber = new System.Windows.Forms.CheckBox();
			this.chkPrintDoctabfieldsonconsigneelabels = new System.Windows.Forms.CheckBox();
			this.grpLTLFreight = new System.Windows.Forms.GroupBox();
			this.ddlLtlLabelCopies = new System.Windows.Forms.NumericUpDown();
			this.lbLabelCopies = new System.Windows.Forms.Label();
			this.grpLaserThermal.SuspendLayout();
			this.grpAdditionalLaserThermal.SuspendLayout();
			this.grpIPDIDFIED.SuspendLayout();
			this.grpInternational.SuspendLayout();
			this.grpPrinterDefaults.SuspendLayout();
			this.grpLTLFreight.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddlLtlLabelCopies)).BeginInit();
			this.SuspendLayout();
			// 
			// grpLaserThermal
			// 
			this.grpLaserThermal.Controls.Add(this.ddlGndCODRetRef);
			this.grpLaserThermal.Controls.Add(this.lbGndCODRetRef);
			this.grpLaserThermal.Controls.Add(this.ddlLabelStock);
			this.grpLaserThermal.Controls.Add(this.btnLabel);
			this.grpLaserThermal.Controls.Add(this.btnThermal);
			this.grpLaserThermal.Controls.Add(this.btnPrintLaser);
			this.grpLaserThermal.Controls.Add(this.lbLabelStock);
			this.grpLaserThermal.Controls.Add(this.lbThermalType);
			this.grpLaserThermal.Controls.Add(this.ddlThermalType);
			this.grpLaserThermal.Controls.Add(this.txtLabelFileDirectory);
			this.grpLaserThermal.Controls.Add(this.lbLabelFileDirectory);
			this.grpLaserThermal.Controls.Add(this.lbThermalPrinterID);
			this.grpLaserThermal.Controls.Add(this.txtThermalPrinterID);
			this.grpLaserThermal.Controls.Add(this.txtLaserPrinterID);
			this.grpLaserThermal.Controls.Add(this.lbLaserPrinterID);
			this.grpLaserThermal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpLaserThermal.ForeColor = System.Drawing.Color.Blue;
			this.grpLaserThermal.Location = new System.Drawing.Point(14, 3);
			this.grpLaserThermal.Name = "grpLaserThermal";
			this.grpLaserThermal.Size = new System.Drawing.Size(464, 146);
			this.grpLaserThermal.TabIndex = 0;
			this.grpLaserThermal.TabStop = false;
			this.grpLaserThermal.Text = "Laser and Thermal Label Defaults";
			// 
			// ddlGndCODRetRef
			// 
			this.ddlGndCODRetRef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlGndCODRetRef.Enabled = false;
			this.ddlGndCODRetRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlGndCODRetRef.FormattingEnabled = true;
			this.ddlGndCODRetRef.Items.AddRange(new object[] {
			"0 - Tracking Number",
			"1 - Reference",
			"2 - PO#",
			"3 - Invoice#"});
			this.ddlGndCODRetRef.Location = new System.Drawing.Point(186, 118);
			this.ddlGndCODRetRef.Name = "ddlGndCODRetRef";
			this.ddlGndCODRetRef.Size = new System.Drawing.Size(140, 21);
			this.ddlGndCODRetRef.TabIndex = 14;
			this.ddlGndCODRetRef.SelectionChangeCommitted += new System.EventHandler(this.ddlGndCODRetRef_SelectionChangeCommitted);
			// 
			// lbGndCODRetRef
			// 
			this.lbGndCODRetRef.AutoSize = true;
			this.lbGndCODRetRef.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbGndCODRetRef.ForeColor = System.Drawing.Color.Black;
			this.lbGndCODRetRef.Location = new System.Drawing.Point(24, 122);
			this.lbGndCODRetRef.Name = "lbGndCODRetRef";
			this.lbGndCODRetRef.Size = new System.Drawing.Size(156, 13);
			this.lbGndCODRetRef.TabIndex = 13;
			this.lbGndCODRetRef.Text = "Ground COD Return Reference";
			// 
			// ddlLabelStock
			// 
			this.ddlLabelStock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlLabelStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlLabelStock.ForeColor = System.Drawing.Color.Black;
			this.ddlLabelStock.FormattingEnabled = true;
			this.ddlLabelStock.Location = new System.Drawing.Point(323, 95);
			this.ddlLabelStock.Name = "ddlLabelStock";
			this.ddlLabelStock.Size = new System.Drawing.Size(121, 21);
			this.ddlLabelStock.TabIndex = 12;
			// 
			// btnLabel
			// 
			this.btnLabel.Image = global::PrideRex.Properties.Resources.openfolderHS;
			this.btnLabel.Location = new System.Drawing.Point(384, 67);
			this.btnLabel.Name = "btnLabel";
			this.btnLabel.Size = new System.Drawing.Size(35, 23);
			this.btnLabel.TabIndex = 11;
			this.btnLabel.UseVisualStyleBackColor = true;
			this.btnLabel.Click += new System.EventHandler(this.btnLabel_Click);
			// 
			// btnThermal
			// 
			this.btnThermal.Image = global::PrideRex.Properties.Resources.PrintHS;
			this.btnThermal.Location = new System.Drawing.Point(384, 41);
			this.btnThermal.Name = "btnThermal";
			this.btnThermal.Size = new System.Drawing.Size(35, 23);
			this.btnThermal.TabIndex = 10;
			this.btnThermal.UseVisualStyleBackColor = true;
			this.btnThermal.Click += new System.EventHandler(this.btnThermal_Click);
			// 
			// btnPrintLaser
			// 
			this.btnPrintLaser.BackColor = System.Drawing.Color.White;
			this.btnPrintLaser.Image = global::PrideRex.Properties.Resources.PrintHS;
			this.btnPrintLaser.Location = new System.Drawing.Point(384, 15);
			this.btnPrintLaser.Name = "btnPrintLaser";
			this.btnPrintLaser.Size = new System.Drawing.Size(35, 23);
			this.btnPrintLaser.TabIndex = 9;
			this.btnPrintLaser.UseVisualStyleBackColor = false;
			this.btnPrintLaser.Click += new System.EventHandler(this.btnPrintLaser_Click);
			// 
			// lbLabelStock
			// 
			this.lbLabelStock.AutoSize = true;
			this.lbLabelStock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLabelStock.ForeColor = System.Drawing.Color.Black;
			this.lbLabelStock.Location = new System.Drawing.Point(253, 98);
			this.lbLabelStock.Name = "lbLabelStock";
			this.lbLabelStock.Size = new System.Drawing.Size(64, 13);
			this.lbLabelStock.TabIndex = 8;
			this.lbLabelStock.Text = "Label Stock";
			// 
			// lbThermalType
			// 
			this.lbThermalType.AutoSize = true;
			this.lbThermalType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbThermalType.ForeColor = System.Drawing.Color.Black;
			this.lbThermalType.Location = new System.Drawing.Point(48, 95);
			this.lbThermalType.Name = "lbThermalType";
			this.lbThermalType.Size = new System.Drawing.Size(72, 13);
			this.lbThermalType.TabIndex = 7;
			this.lbThermalType.Text = "Thermal Type";
			// 
			// ddlThermalType
			// 
			this.ddlThermalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlThermalType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlThermalType.ForeColor = System.Drawing.Color.Black;
			this.ddlThermalType.FormattingEnabled = true;
			this.ddlThermalType.Location = new System.Drawing.Point(126, 94);
			this.ddlThermalType.Name = "ddlThermalType";
			this.ddlThermalType.Size = new System.Drawing.Size(121, 21);
			this.ddlThermalType.TabIndex = 6;
			this.ddlThermalType.SelectionChangeCommitted += new System.EventHandler(this.ddlThermalType_SelectionChangeCommitted);
			// 
			// txtLabelFileDirectory
			// 
			this.txtLabelFileDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLabelFileDirectory.ForeColor = System.Drawing.Color.Black;
			this.txtLabelFileDirectory.Location = new System.Drawing.Point(126, 70);
			this.txtLabelFileDirectory.Name = "txtLabelFileDirectory";
			this.txtLabelFileDirectory.Size = new System.Drawing.Size(255, 20);
			this.txtLabelFileDirectory.TabIndex = 5;
			// 
			// lbLabelFileDirectory
			// 
			this.lbLabelFileDirectory.AutoSize = true;
			this.lbLabelFileDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLabelFileDirectory.ForeColor = System.Drawing.Color.Black;
			this.lbLabelFileDirectory.Location = new System.Drawing.Point(23, 71);
			this.lbLabelFileDirectory.Name = "lbLabelFileDirectory";
			this.lbLabelFileDirectory.Size = new System.Drawing.Size(97, 13);
			this.lbLabelFileDirectory.TabIndex = 4;
			this.lbLabelFileDirectory.Text = "Label File Directory";
			// 
			// lbThermalPrinterID
			// 
			this.lbThermalPrinterID.AutoSize = true;
			this.lbThermalPrinterID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbThermalPrinterID.ForeColor = System.Drawing.Color.Black;
			this.lbThermalPrinterID.Location = new System.Drawing.Point(28, 46);
			this.lbThermalPrinterID.Name = "lbThermalPrinterID";
			this.lbThermalPrinterID.Size = new System.Drawing.Size(92, 13);
			this.lbThermalPrinterID.TabIndex = 3;
			this.lbThermalPrinterID.Text = "Thermal Printer ID";
			// 
			// txtThermalPrinterID
			// 
			this.txtThermalPrinterID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtThermalPrinterID.ForeColor = System.Drawing.Color.Black;
			this.txtThermalPrinterID.Location = new System.Drawing.Point(126, 44);
			this.txtThermalPrinterID.Name = "txtThermalPrinterID";
			this.txtThermalPrinterID.Size = new System.Drawing.Size(255, 20);
			this.txtThermalPrinterID.TabIndex = 2;
			// 
			// txtLaserPrinterID
			// 
			this.txtLaserPrinterID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtLaserPrinterID.ForeColor = System.Drawing.Color.Black;
			this.txtLaserPrinterID.Location = new System.Drawing.Point(126, 19);
			this.txtLaserPrinterID.Name = "txtLaserPrinterID";
			this.txtLaserPrinterID.Size = new System.Drawing.Size(255, 20);
			this.txtLaserPrinterID.TabIndex = 1;
			// 
			// lbLaserPrinterID
			// 
			this.lbLaserPrinterID.AutoSize = true;
			this.lbLaserPrinterID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLaserPrinterID.ForeColor = System.Drawing.Color.Black;
			this.lbLaserPrinterID.Location = new System.Drawing.Point(40, 21);
			this.lbLaserPrinterID.Name = "lbLaserPrinterID";
			this.lbLaserPrinterID.Size = new System.Drawing.Size(80, 13);
			this.lbLaserPrinterID.TabIndex = 0;
			this.lbLaserPrinterID.Text = "Laser Printer ID";
			// 
			// grpAdditionalLaserThermal
			// 
			this.grpAdditionalLaserThermal.Controls.Add(this.grpIPDIDFIED);
			this.grpAdditionalLaserThermal.Controls.Add(this.grpInternational);
			this.grpAdditionalLaserThermal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpAdditionalLaserThermal.ForeColor = System.Drawing.Color.Blue;
			this.grpAdditionalLaserThermal.Location = new System.Drawing.Point(14, 152);
			this.grpAdditionalLaserThermal.Name = "grpAdditionalLaserThermal";
			this.grpAdditionalLaserThermal.Size = new System.Drawing.Size(464, 127);
			this.grpAdditionalLaserThermal.TabIndex = 1;
			this.grpAdditionalLaserThermal.TabStop = false;
			this.grpAdditionalLaserThermal.Text = "Additional Laser and Thermal Copies";
			// 
			// grpIPDIDFIED
			// 
			this.grpIPDIDFIED.Controls.Add(this.ibIPDIDFIEDOvernight);
			this.grpIPDIDFIED.Controls.Add(this.ddlIPDIDFOvernightDocs);
			this.grpIPDIDFIED.Controls.Add(this.ddlIPDRecipient);
			this.grpIPDIDFIED.Controls.Add(this.ddlIPDManifest);
			this.grpIPDIDFIED.Controls.Add(this.ddlIPDCustoms);
			this.grpIPDIDFIED.Controls.Add(this.ddlIPDShipper);
			this.grpIPDIDFIED.Controls.Add(this.lbRecepient);
			this.grpIPDIDFIED.Controls.Add(this.lbManifest);
			this.grpIPDIDFIED.Controls.Add(this.lbCustoms);
			this.grpIPDIDFIED.Controls.Add(this.lbIPDShipper);
			this.grpIPDIDFIED.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpIPDIDFIED.ForeColor = System.Drawing.Color.Black;
			this.grpIPDIDFIED.Location = new System.Drawing.Point(160, 19);
			this.grpIPDIDFIED.Name = "grpIPDIDFIED";
			this.grpIPDIDFIED.Size = new System.Drawing.Size(298, 100);
			this.grpIPDIDFIED.TabIndex = 1;
			this.grpIPDIDFIED.TabStop = false;
			this.grpIPDIDFIED.Text = "IPD / IDF / IED Master";
			// 
			// ibIPDIDFIEDOvernight
			// 
			this.ibIPDIDFIEDOvernight.AutoSize = true;
			this.ibIPDIDFIEDOvernight.Location = new System.Drawing.Point(40, 72);
			this.ibIPDIDFIEDOvernight.Name = "ibIPDIDFIEDOvernight";
			this.ibIPDIDFIEDOvernight.Size = new System.Drawing.Size(159, 13);
			this.ibIPDIDFIEDOvernight.TabIndex = 9;
			this.ibIPDIDFIEDOvernight.Text = "IPD / IDF / IED Overnight Docs";
			// 
			// ddlIPDIDFOvernightDocs
			// 
			this.ddlIPDIDFOvernightDocs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlIPDIDFOvernightDocs.FormattingEnabled = true;
			this.ddlIPDIDFOvernightDocs.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3"});
			this.ddlIPDIDFOvernightDocs.Location = new System.Drawing.Point(204, 72);
			this.ddlIPDIDFOvernightDocs.Name = "ddlIPDIDFOvernightDocs";
			this.ddlIPDIDFOvernightDocs.Size = new System.Drawing.Size(46, 21);
			this.ddlIPDIDFOvernightDocs.TabIndex = 8;
			this.ddlIPDIDFOvernightDocs.SelectionChangeCommitted += new System.EventHandler(this.ddlIPDIDFOvernightDocs_SelectionChangeCommitted);
			// 
			// ddlIPDRecipient
			// 
			this.ddlIPDRecipient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlIPDRecipient.FormattingEnabled = true;
			this.ddlIPDRecipient.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3"});
			this.ddlIPDRecipient.Location = new System.Drawing.Point(205, 47);
			this.ddlIPDRecipient.Name = "ddlIPDRecipient";
			this.ddlIPDRecipient.Size = new System.Drawing.Size(46, 21);
			this.ddlIPDRecipient.TabIndex = 7;
			this.ddlIPDRecipient.SelectionChangeCommitted += new System.EventHandler(this.ddlIPDRecipient_SelectionChangeCommitted);
			// 
			// ddlIPDManifest
			// 
			this.ddlIPDManifest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlIPDManifest.FormattingEnabled = true;
			this.ddlIPDManifest.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3"});
			this.ddlIPDManifest.Location = new System.Drawing.Point(204, 21);
			this.ddlIPDManifest.Name = "ddlIPDManifest";
			this.ddlIPDManifest.Size = new System.Drawing.Size(46, 21);
			this.ddlIPDManifest.TabIndex = 6;
			this.ddlIPDManifest.SelectionChangeCommitted += new System.EventHandler(this.ddlIPDManifest_SelectionChangeCommitted);
			// 
			// ddlIPDCustoms
			// 
			this.ddlIPDCustoms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlIPDCustoms.FormattingEnabled = true;
			this.ddlIPDCustoms.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3"});
			this.ddlIPDCustoms.Location = new System.Drawing.Point(62, 46);
			this.ddlIPDCustoms.Name = "ddlIPDCustoms";
			this.ddlIPDCustoms.Size = new System.Drawing.Size(46, 21);
			this.ddlIPDCustoms.TabIndex = 5;
			this.ddlIPDCustoms.SelectionChangeCommitted += new System.EventHandler(this.ddlIPDCustoms_SelectionChangeCommitted);
			// 
			// ddlIPDShipper
			// 
			this.ddlIPDShipper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlIPDShipper.FormattingEnabled = true;
			this.ddlIPDShipper.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3"});
			this.ddlIPDShipper.Location = new System.Drawing.Point(62, 20);
			this.ddlIPDShipper.Name = "ddlIPDShipper";
			this.ddlIPDShipper.Size = new System.Drawing.Size(46, 21);
			this.ddlIPDShipper.TabIndex = 4;
			this.ddlIPDShipper.SelectionChangeCommitted += new System.EventHandler(this.ddlIPDShipper_SelectionChangeCommitted);
			// 
			// lbRecepient
			// 
			this.lbRecepient.AutoSize = true;
			this.lbRecepient.Location = new System.Drawing.Point(145, 47);
			this.lbRecepient.Name = "lbRecepient";
			this.lbRecepient.Size = new System.Drawing.Size(52, 13);
			this.lbRecepient.TabIndex = 3;
			this.lbRecepient.Text = "Recipient";
			// 
			// lbManifest
			// 
			this.lbManifest.AutoSize = true;
			this.lbManifest.Location = new System.Drawing.Point(150, 21);
			this.lbManifest.Name = "lbManifest";
			this.lbManifest.Size = new System.Drawing.Size(47, 13);
			this.lbManifest.TabIndex = 2;
			this.lbManifest.Text = "Manifest";
			// 
			// lbCustoms
			// 
			this.lbCustoms.AutoSize = true;
			this.lbCustoms.Location = new System.Drawing.Point(9, 46);
			this.lbCustoms.Name = "lbCustoms";
			this.lbCustoms.Size = new System.Drawing.Size(47, 13);
			this.lbCustoms.TabIndex = 1;
			this.lbCustoms.Text = "Customs";
			// 
			// lbIPDShipper
			// 
			this.lbIPDShipper.AutoSize = true;
			this.lbIPDShipper.Location = new System.Drawing.Point(13, 20);
			this.lbIPDShipper.Name = "lbIPDShipper";
			this.lbIPDShipper.Size = new System.Drawing.Size(43, 13);
			this.lbIPDShipper.TabIndex = 0;
			this.lbIPDShipper.Text = "Shipper";
			// 
			// grpInternational
			// 
			this.grpInternational.Controls.Add(this.ddlInternationalManifest);
			this.grpInternational.Controls.Add(this.ddlInternationalCustoms);
			this.grpInternational.Controls.Add(this.ddlInternationalShipper);
			this.grpInternational.Controls.Add(this.lbInternationalManifest);
			this.grpInternational.Controls.Add(this.lbInternationalCustoms);
			this.grpInternational.Controls.Add(this.lbInternationalShipper);
			this.grpInternational.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpInternational.ForeColor = System.Drawing.Color.Black;
			this.grpInternational.Location = new System.Drawing.Point(10, 19);
			this.grpInternational.Name = "grpInternational";
			this.grpInternational.Size = new System.Drawing.Size(133, 100);
			this.grpInternational.TabIndex = 0;
			this.grpInternational.TabStop = false;
			this.grpInternational.Text = "International";
			// 
			// ddlInternationalManifest
			// 
			this.ddlInternationalManifest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlInternationalManifest.FormattingEnabled = true;
			this.ddlInternationalManifest.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3"});
			this.ddlInternationalManifest.Location = new System.Drawing.Point(65, 72);
			this.ddlInternationalManifest.Name = "ddlInternationalManifest";
			this.ddlInternationalManifest.Size = new System.Drawing.Size(46, 21);
			this.ddlInternationalManifest.TabIndex = 5;
			this.ddlInternationalManifest.SelectionChangeCommitted += new System.EventHandler(this.ddlInternationalManifest_SelectionChangeCommitted);
			// 
			// ddlInternationalCustoms
			// 
			this.ddlInternationalCustoms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlInternationalCustoms.FormattingEnabled = true;
			this.ddlInternationalCustoms.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3"});
			this.ddlInternationalCustoms.Location = new System.Drawing.Point(65, 46);
			this.ddlInternationalCustoms.Name = "ddlInternationalCustoms";
			this.ddlInternationalCustoms.Size = new System.Drawing.Size(46, 21);
			this.ddlInternationalCustoms.TabIndex = 4;
			this.ddlInternationalCustoms.SelectionChangeCommitted += new System.EventHandler(this.ddlInternationalCustoms_SelectionChangeCommitted);
			// 
			// ddlInternationalShipper
			// 
			this.ddlInternationalShipper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlInternationalShipper.FormattingEnabled = true;
			this.ddlInternationalShipper.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3"});
			this.ddlInternationalShipper.Location = new System.Drawing.Point(65, 20);
			this.ddlInternationalShipper.Name = "ddlInternationalShipper";
			this.ddlInternationalShipper.Size = new System.Drawing.Size(46, 21);
			this.ddlInternationalShipper.TabIndex = 3;
			this.ddlInternationalShipper.SelectionChangeCommitted += new System.EventHandler(this.ddlInternationalShipper_SelectionChangeCommitted);
			// 
			// lbInternationalManifest
			// 
			this.lbInternationalManifest.AutoSize = true;
			this.lbInternationalManifest.Location = new System.Drawing.Point(12, 72);
			this.lbInternationalManifest.Name = "lbInternationalManifest";
			this.lbInternationalManifest.Size = new System.Drawing.Size(47, 13);
			this.lbInternationalManifest.TabIndex = 2;
			this.lbInternationalManifest.Text = "Manifest";
			// 
			// lbInternationalCustoms
			// 
			this.lbInternationalCustoms.AutoSize = true;
			this.lbInternationalCustoms.Location = new System.Drawing.Point(12, 46);
			this.lbInternationalCustoms.Name = "lbInternationalCustoms";
			this.lbInternationalCustoms.Size = new System.Drawing.Size(47, 13);
			this.lbInternationalCustoms.TabIndex = 1;
			this.lbInternationalCustoms.Text = "Customs";
			// 
			// lbInternationalShipper
			// 
			this.lbInternationalShipper.AutoSize = true;
			this.lbInternationalShipper.Location = new System.Drawing.Point(16, 20);
			this.lbInternationalShipper.Name = "lbInternationalShipper";
			this.lbInternationalShipper.Size = new System.Drawing.Size(43, 13);
			this.lbInternationalShipper.TabIndex = 0;
			this.lbInternationalShipper.Text = "Shipper";
			// 
			// grpPrinterDefaults
			// 
			this.grpPrinterDefaults.Controls.Add(this.btnAirWayBillPrinter);
			this.grpPrinterDefaults.Controls.Add(this.lbFormType);
			this.grpPrinterDefaults.Controls.Add(this.ddlFormType);
			this.grpPrinterDefaults.Controls.Add(this.lbAirwayBill);
			this.grpPrinterDefaults.Controls.Add(this.txtAirwayBillPrinter);
			this.grpPrinterDefaults.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpPrinterDefaults.ForeColor = System.Drawing.Color.Blue;
			this.grpPrinterDefaults.Location = new System.Drawing.Point(13, 326);
			this.grpPrinterDefaults.Name = "grpPrinterDefaults";
			this.grpPrinterDefaults.Size = new System.Drawing.Size(464, 48);
			this.grpPrinterDefaults.TabIndex = 2;
			this.grpPrinterDefaults.TabStop = false;
			this.grpPrinterDefaults.Text = "Multi-ply Printer Defaults";
			// 
			// btnAirWayBillPrinter
			// 
			this.btnAirWayBillPrinter.Image = global::PrideRex.Properties.Resources.PrintHS;
			this.btnAirWayBillPrinter.Location = new System.Drawing.Point(304, 17);
			this.btnAirWayBillPrinter.Name = "btnAirWayBillPrinter";
			this.btnAirWayBillPrinter.Size = new System.Drawing.Size(32, 23);
			this.btnAirWayBillPrinter.TabIndex = 6;
			this.btnAirWayBillPrinter.UseVisualStyleBackColor = true;
			this.btnAirWayBillPrinter.Click += new System.EventHandler(this.btnAirWayBillPrinter_Click);
			// 
			// lbFormType
			// 
			this.lbFormType.AutoSize = true;
			this.lbFormType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbFormType.ForeColor = System.Drawing.Color.Black;
			this.lbFormType.Location = new System.Drawing.Point(341, 20);
			this.lbFormType.Name = "lbFormType";
			this.lbFormType.Size = new System.Drawing.Size(57, 13);
			this.lbFormType.TabIndex = 3;
			this.lbFormType.Text = "Form Type";
			// 
			// ddlFormType
			// 
			this.ddlFormType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlFormType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ddlFormType.FormattingEnabled = true;
			this.ddlFormType.Items.AddRange(new object[] {
			"306",
			"307",
			"362"});
			this.ddlFormType.Location = new System.Drawing.Point(401, 17);
			this.ddlFormType.Name = "ddlFormType";
			this.ddlFormType.Size = new System.Drawing.Size(57, 21);
			this.ddlFormType.TabIndex = 2;
			this.ddlFormType.SelectionChangeCommitted += new System.EventHandler(this.ddlFormType_SelectionChangeCommitted);
			// 
			// lbAirwayBill
			// 
			this.lbAirwayBill.AutoSize = true;
			this.lbAirwayBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbAirwayBill.ForeColor = System.Drawing.Color.Black;
			this.lbAirwayBill.Location = new System.Drawing.Point(7, 22);
			this.lbAirwayBill.Name = "lbAirwayBill";
			this.lbAirwayBill.Size = new System.Drawing.Size(103, 13);
			this.lbAirwayBill.TabIndex = 1;
			this.lbAirwayBill.Text = "Air Waybill Printer ID";
			// 
			// txtAirwayBillPrinter
			// 
			this.txtAirwayBillPrinter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAirwayBillPrinter.Location = new System.Drawing.Point(111, 19);
			this.txtAirwayBillPrinter.Name = "txtAirwayBillPrinter";
			this.txtAirwayBillPrinter.Size = new System.Drawing.Size(191, 20);
			this.txtAirwayBillPrinter.TabIndex = 0;
			// 
			// btnCopyToAllMeters
			// 
			this.btnCopyToAllMeters.Location = new System.Drawing.Point(14, 393);
			this.btnCopyToAllMeters.Name = "btnCopyToAllMeters";
			this.btnCopyToAllMeters.Size = new System.Drawing.Size(109, 23);
			this.btnCopyToAllMeters.TabIndex = 6;
			this.btnCopyToAllMeters.Text = "Copy To All Meters";
			this.btnCopyToAllMeters.UseVisualStyleBackColor = true;
			this.btnCopyToAllMeters.Click += new System.EventHandler(this.btnCopyToAllMeters_Click);
			// 
			// chkDoNotShipLabels
			// 
			this.chkDoNotShipLabels.AutoSize = true;
			this.chkDoNotShipLabels.Location = new System.Drawing.Point(131, 401);
			this.chkDoNotShipLabels.Name = "chkDoNotShipLabels";
			this.chkDoNotShipLabels.Size = new System.Drawing.Size(118, 17);
			this.chkDoNotShipLabels.TabIndex = 8;
			this.chkDoNotShipLabels.Text = "Do Not Ship Labels";
			this.chkDoNotShipLabels.UseVisualStyleBackColor = true;
			this.chkDoNotShipLabels.CheckedChanged += new System.EventHandler(this.chkDoNotShipLabels_CheckedChanged);
			// 
			// printDialog1
			// 
			this.printDialog1.UseEXDialog = true;
			// 
			// lbSuppressConsigneelabel
			// 
			this.lbSuppressConsigneelabel.AutoSize = true;
			this.lbSuppressConsigneelabel.Location = new System.Drawing.Point(312, 402);
			this.lbSuppressConsigneelabel.Name = "lbSuppressConsigneelabel";
			this.lbSuppressConsigneelabel.Size = new System.Drawing.Size(133, 13);
			this.lbSuppressConsigneelabel.TabIndex = 9;
			this.lbSuppressConsigneelabel.Text = "Suppress Consignee Label";
			// 
			// ddlSupressConsigneeLabel
			// 
			this.ddlSupressConsigneeLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlSupressConsigneeLabel.FormattingEnabled = true;
			this.ddlSupressConsigneeLabel.Items.AddRange(new object[] {
			"0",
			"1",
			"2"});
			this.ddlSupressConsigneeLabel.Location = new System.Drawing.Point(448, 399);
			this.ddlSupressConsigneeLabel.Name = "ddlSupressConsigneeLabel";
			this.ddlSupressConsigneeLabel.Size = new System.Drawing.Size(43, 21);
			this.ddlSupressConsigneeLabel.TabIndex = 10;
			// 
			// chkMaskSenderAccountNumber
			// 
			this.chkMaskSenderAccountNumber.AutoSize = true;
			this.chkMaskSenderAccountNumber.Location = new System.Drawing.Point(131, 383);
			this.chkMaskSenderAccountNumber.Margin = new System.Windows.Forms.Padding(2);
			this.chkMaskSenderAccountNumber.Name = "chkMaskSenderAccountNumber";
			this.chkMaskSenderAccountNumber.Size = new System.Drawing.Size(253, 17);
			this.chkMaskSenderAccountNumber.TabIndex = 11;
			this.chkMaskSenderAccountNumber.Text = "Mask Sender Account Number for T/C and D/T";
			this.chkMaskSenderAccountNumber.UseVisualStyleBackColor = true;
			this.chkMaskSenderAccountNumber.CheckedChanged += new System.EventHandler(this.chkMaskSenderAccountNumber_CheckedChanged);
			// 
			// chkPrintDoctabfieldsonconsigneelabels
			// 
			this.chkPrintDoctabfieldsonconsigneelabels.AutoSize = true;
			this.chkPrintDoctabfieldsonconsigneelabels.Location = new System.Drawing.Point(131, 419);
			this.chkPrintDoctabfieldsonconsigneelabels.Name = "chkPrintDoctabfieldsonconsigneelabels";
			this.chkPrintDoctabfieldsonconsigneelabels.Size = new System.Drawing.Size(215, 17);
			this.chkPrintDoctabfieldsonconsigneelabels.TabIndex = 12;
			this.chkPrintDoctabfieldsonconsigneelabels.Text = "Print Doc tab fields on consignee labels ";
			this.chkPrintDoctabfieldsonconsigneelabels.UseVisualStyleBackColor = true;
			// 
			// grpLTLFreight
			// 
			this.grpLTLFreight.Controls.Add(this.ddlLtlLabelCopies);
			this.grpLTLFreight.Controls.Add(this.lbLabelCopies);
			this.grpLTLFreight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpLTLFreight.ForeColor = System.Drawing.Color.Blue;
			this.grpLTLFreight.Location = new System.Drawing.Point(14, 284);
			this.grpLTLFreight.Name = "grpLTLFreight";
			this.grpLTLFreight.Size = new System.Drawing.Size(464, 38);
			this.grpLTLFreight.TabIndex = 13;
			this.grpLTLFreight.TabStop = false;
			this.grpLTLFreight.Text = "LTL Freight";
			this.grpLTLFreight.Enter += new System.EventHandler(this.grpLTLFreight_Enter);
			// 
			// ddlLtlLabelCopies
			// 
			this.ddlLtlLabelCopies.Location = new System.Drawing.Point(186, 12);
			this.ddlLtlLabelCopies.Maximum = new decimal(new int[] {
			500,
			0,
			0,
			0});
			this.ddlLtlLabelCopies.Name = "ddlLtlLabelCopies";
			this.ddlLtlLabelCopies.Size = new System.Drawing.Size(46, 20);
			this.ddlLtlLabelCopies.TabIndex = 18;
			// 
			// lbLabelCopies
			// 
			this.lbLabelCopies.AutoSize = true;
			this.lbLabelCopies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbLabelCopies.ForeColor = System.Drawing.Color.Black;
			this.lbLabelCopies.Location = new System.Drawing.Point(112, 15);
			this.lbLabelCopies.Name = "lbLabelCopies";
			this.lbLabelCopies.Size = new System.Drawing.Size(68, 13);
			this.lbLabelCopies.TabIndex = 15;
			this.lbLabelCopies.Text = "Label Copies";
			// 
			// ucLabelSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.grpLTLFreight);
			this.Controls.Add(this.chkPrintDoctabfieldsonconsigneelabels);
			this.Controls.Add(this.chkMaskSenderAccountNumber);
			this.Controls.Add(this.ddlSupressConsigneeLabel);
			this.Controls.Add(this.lbSuppressConsigneelabel);
			this.Controls.Add(this.chkDoNotShipLabels);
			this.Controls.Add(this.btnCopyToAllMeters);
			this.Controls.Add(this.grpPrinterDefaults);
			this.Controls.Add(this.grpAdditionalLaserThermal);
			this.Controls.Add(this.grpLaserThermal);
			this.Name = "ucLabelSettings";
			this.Size = new System.Drawing.Size(494, 460);
			this.Load += new System.EventHandler(this.ucLabelSettings_Load);
			this.grpLaserThermal.ResumeLayout(false);
			this.grpLaserThermal.PerformLayout();
			this.grpAdditionalLaserThermal.ResumeLayout(false);
			this.grpIPDIDFIED.ResumeLayout(false);
			this.grpIPDIDFIED.PerformLayout();
			this.grpInternational.ResumeLayout(false);
			this.grpInternational.PerformLayout();
			this.grpPrinterDefaults.ResumeLayout(false);
			this.grpPrinterDefaults.PerformLayout();
			this.grpLTLFreight.ResumeLayout(false);
			this.grpLTLFreight.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ddlLtlLabelCopies)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
