/*
 * Lets a user view and edit per-meter handling-charge settings for each shipping service type in a
 * fixed dialog. A caller supplies a Customer and then a DataSet; the dataset setter loads a list
 * of VariableHandling records, binds them to the meter combo and shows the Express values of the
 * customer's meter. Changing the service type or the meter first writes the on-screen radio
 * choices and amount back into the current VariableHandling record, then loads the next record,
 * and _sServiceType tracks which type the controls are showing. OK and Copy to all Meters push the
 * list back into the dataset, and the service list grows or shrinks with the customer's origin
 * country.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DorreVel;
using ZenviRia;


namespace PrideRex
{
	public class frmHandling : System.Windows.Forms.Form
	{

        /// <summary>
        /// Each string must equal an item that InitializeComponent adds to ddlServiceType, because
        /// PopulateServiceHandling and UpdateServiceHandling switch on the combo text and the add
        /// and remove calls look items up by value.
        /// </summary>
        private const String EXPRESS_SERVICE_TYPE = "Express";
        private const String GROUND_SERVICE_TYPE = "Ground";
        private const String TDEXPRESS_SERVICE_TYPE = "Express TD";
        private const String TDGROUND_SERVICE_TYPE = "Ground TD";
        private const String SMARTPOST_SERVICE_TYPE = "Smartpost";

		#region Class level Variables(Private, Public,..)

		/// <summary>
		/// Setting the dataset at once reloads the meter list and the shown handling values through
		/// PopulateFields, which dereferences _customer, so CustomerData has to be assigned before
		/// this setter.
		/// </summary>
		public DataSet CustomerDataset
		{
			get {
				return this._dsCustomers;
			}
			set {
				this._dsCustomers = value;

				this.PopulateFields();
			}
		}

		/// <summary>
		/// Write-only. The stored customer supplies the starting meter number, and its origin
		/// country and NATBFlag decide which service types are offered.
		/// </summary>
		public Customer CustomerData
		{
			set {
				this._customer = value;
			}
		}

        private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ComboBox ddlMeterNumbers;
		private System.Windows.Forms.Label lbMeter;

		private System.Windows.Forms.Label lbMaster;
		private System.Windows.Forms.GroupBox grpExpressHandlingChargeCalculation;
		private System.Windows.Forms.RadioButton rdoPercentNetCharge;
		private System.Windows.Forms.RadioButton rdoPercentNetChargeTaxes;
		private System.Windows.Forms.RadioButton rdoPercentFreightCharge;
		private System.Windows.Forms.RadioButton rdoFixedAmount;
		private System.Windows.Forms.RadioButton rdoNone;

		private System.Windows.Forms.ComboBox ddlServiceType;
		private System.Windows.Forms.Label lbServiceType;

		private System.Windows.Forms.GroupBox grpHandlingChargeLevel;
		private System.Windows.Forms.RadioButton rdoShipment;
		private System.Windows.Forms.RadioButton rdoPackage;
		private System.Windows.Forms.Label lbHandlingChargeAmount;
		private System.Windows.Forms.TextBox txtHandlingChargeAmount;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnCopyAll;
		/// <summary>
		/// Holds VariableHandling objects, one per meter, and is bound as the meter combo's data
		/// source; this empty list is replaced when PopulateFields runs.
		/// </summary>
		private System.Collections.ArrayList _alVariableHandling = new System.Collections.ArrayList();
		private CustomerDataComponent cdc = new CustomerDataComponent();

		DataSet _dsCustomers;
		Customer _customer;
    /// <summary>
    /// Customer looked up for the meter most recently chosen in the meter combo; it is used only to
    /// adjust the service type list.
    /// </summary>
    Customer _customer1;
		/// <summary>
		/// Record that the controls currently show and edit: the Update methods write into it and
		/// the Populate methods read from it.
		/// </summary>
		VariableHandling _variableHandling;
		/// <summary>
		/// Service type whose values are on screen, so that a type change can save the old type's
		/// edits before the new type is shown.
		/// </summary>
		string _sServiceType = "";

		PrivaRix.dbGARLATO errorlogging = new PrivaRix.dbGARLATO();
		#endregion
        public frmHandling()
        {
			// This call is required by the Windows Form Designer.
            InitializeComponent();
        }

		#region "Private Methods"

		/// <summary>
		/// Selects Express and the meter of the current record when the form loads. Assigning
		/// SelectedIndex in code does not raise SelectionChangeCommitted, so no save or populate
		/// handler runs here; PopulateFields has already shown the Express values. If no meter
		/// matches, the meter combo is left as it is. _variableHandling is dereferenced here, so
		/// the dataset is expected to be set before the form loads.
		/// </summary>
		private void frmHandling_Load(object sender, EventArgs e) {
			SystemSettingsTblDataComponent sstdc = new SystemSettingsTblDataComponent();
			SystemSettingsTbl sst = sstdc.getSystemSettingsTbl();
			
			ddlServiceType.SelectedIndex = 0;
			_sServiceType = ddlServiceType.Text;

			for (int i=0; i<ddlMeterNumbers.Items.Count; i++) {
				if (((VariableHandling) ddlMeterNumbers.Items[i]).MeterNbr == _variableHandling.MeterNbr) {
					ddlMeterNumbers.SelectedIndex = i;
					break;
				}
			}
			
			if (sst != null) {
				if (sst.MasterMeterNbr == _variableHandling.MeterNbr) {
					lbMaster.Visible = true;
				} else {
					lbMaster.Visible = false;
				}
			} else {
                lbMaster.Visible = false;
            
            }
			

		}

		private void PopulateMeters() {
			// The data source is cleared before Items.Clear because WinForms does not allow the
			// Items collection to be changed while a DataSource is bound.
			this.ddlMeterNumbers.DataSource = null;
			this.ddlMeterNumbers.Items.Clear();

			// With no dataset, or no rows in its first table, the combo stays empty.
			if (this._dsCustomers != null && this._dsCustomers.Tables[0].Rows.Count > 0) {
				this.ddlMeterNumbers.DataSource = this._alVariableHandling;
				// Display and value both use the member name built from
				// VariableHandlingColumns.MeterNbr, so each entry shows and returns its record's
				// meter number.
				this.ddlMeterNumbers.DisplayMember = Convert.ToString(VariableHandlingColumns.MeterNbr);
                this.ddlMeterNumbers.ValueMember = Convert.ToString(VariableHandlingColumns.MeterNbr);
            }

		}

		/// <summary>
		/// Rebuilds the VariableHandling list from the dataset and binds it. It then picks the
		/// record for the customer's meter, shows that record's Express values and fits the service
		/// type list to the customer.
		/// </summary>
		private void PopulateFields() {
			VariableHandlingDataComponent vhdc = new VariableHandlingDataComponent();
			this._alVariableHandling = vhdc.getAllVariableHandling(this._dsCustomers);

			PopulateMeters();
			
			// The customer's meter number is passed as text, the same form that the meter combo's
			// Text supplies when the meter changes.
			this._variableHandling = vhdc.getVariablHandlingDetail(this._alVariableHandling, this._customer.MeterNbr.ToString());

			if (this._variableHandling != null) {
				PopulateExpressHandling();
			}

			if (_customer != null) {
				// TD types are offered only for CA or MX origins whose NATBFlag is "Y". The
				// IndexOf checks keep them from being added twice, and removing an item that is
				// not in the list does nothing.
				if  (_customer.OrigCntryCd == "CA" || _customer.OrigCntryCd == "MX")
				{
					if (_customer.NATBFlag == "Y")
					{
						if (ddlServiceType.Items.IndexOf(TDEXPRESS_SERVICE_TYPE) == -1)
						{
							ddlServiceType.Items.Add(TDEXPRESS_SERVICE_TYPE);
						}
						if (ddlServiceType.Items.IndexOf(TDGROUND_SERVICE_TYPE) == -1)
						{
							ddlServiceType.Items.Add(TDGROUND_SERVICE_TYPE);
						}

					}
					else
					{
						ddlServiceType.Items.Remove(TDEXPRESS_SERVICE_TYPE);
						ddlServiceType.Items.Remove(TDGROUND_SERVICE_TYPE);
					}
				}
				else
				{
					ddlServiceType.Items.Remove(TDEXPRESS_SERVICE_TYPE);
					ddlServiceType.Items.Remove(TDGROUND_SERVICE_TYPE);
				}

				// Smartpost is removed for any non-US origin, and this method never adds it back.
				if (_customer.OrigCntryCd != "US")
				{
					ddlServiceType.Items.Remove(SMARTPOST_SERVICE_TYPE);
				}
			}

		}

		/// <summary>
		/// Shows the Ground settings. First it makes all seven radios visible, since a TD view may
		/// have hidden two of them. It then checks the radio for the stored type (0 None, 1 Fixed,
		/// 2 Freight, 3 Net, 4 Net minus taxes) and level (0 Package, 1 Shipment), and formats the
		/// amount. A stored value outside these cases leaves the earlier check in place.
		/// </summary>
		private void PopulateGroundHandling() {
			if (_variableHandling != null) {

				if (!this.rdoNone.Visible) {this.rdoNone.Visible = true;}
				if (!this.rdoFixedAmount.Visible) {this.rdoFixedAmount.Visible = true;}
				if (!this.rdoPercentFreightCharge.Visible) {this.rdoPercentFreightCharge.Visible = true;}
				if (!this.rdoPercentNetCharge.Visible) {this.rdoPercentNetCharge.Visible = true;}
				if (!this.rdoPercentNetChargeTaxes.Visible) {this.rdoPercentNetChargeTaxes.Visible = true;}
				if (!this.rdoPackage.Visible) {this.rdoPackage.Visible = true;}
				if (!this.rdoShipment.Visible) {this.rdoShipment.Visible = true;}

				switch (_variableHandling.GroundVariableHandlingType) {
					case 0:
						rdoNone.Checked =  true;
						break;
					case 1:
						rdoFixedAmount.Checked =  true;
						break;
					case 2:
						rdoPercentFreightCharge.Checked =  true;
						break;
					case 3:
						rdoPercentNetCharge.Checked =  true;
						break;
					case 4:
						rdoPercentNetChargeTaxes.Checked =  true;
						break;
				}

				switch (_variableHandling.GroundVariableHandlingLevel) {
					case 0:
						rdoPackage.Checked =  true;
						break;
					case 1:
						rdoShipment.Checked =  true;
						break;
				}
				
				// Amounts are stored as integer hundredths: 1250 becomes 12.5 and is shown as
				// "12.50".
				txtHandlingChargeAmount.Text = ((double) _variableHandling.GroundVariableHandlingAmount / 100.0).ToString("F2");
			}

		}

		/// <summary>
		/// Uses the same mapping as PopulateGroundHandling but reads the Express fields;
		/// PopulateFields also calls it directly for the first display.
		/// </summary>
		private void PopulateExpressHandling() {
			if (_variableHandling != null) {

				if (!this.rdoNone.Visible) {this.rdoNone.Visible = true;}
				if (!this.rdoFixedAmount.Visible) {this.rdoFixedAmount.Visible = true;}
				if (!this.rdoPercentFreightCharge.Visible) {this.rdoPercentFreightCharge.Visible = true;}
				if (!this.rdoPercentNetCharge.Visible) {this.rdoPercentNetCharge.Visible = true;}
				if (!this.rdoPercentNetChargeTaxes.Visible) {this.rdoPercentNetChargeTaxes.Visible = true;}
				if (!this.rdoPackage.Visible) {this.rdoPackage.Visible = true;}
				if (!this.rdoShipment.Visible) {this.rdoShipment.Visible = true;}

				switch (_variableHandling.ExpressVariableHandlingType) {
					case 0:
						rdoNone.Checked =  true;
						break;
					case 1:
						rdoFixedAmount.Checked =  true;
						break;
					case 2:
						rdoPercentFreightCharge.Checked =  true;
						break;
					case 3:
						rdoPercentNetCharge.Checked =  true;
						break;
					case 4:
						rdoPercentNetChargeTaxes.Checked =  true;
						break;
				}

				switch (_variableHandling.ExpressVariableHandlingLevel) {
					case 0:
						rdoPackage.Checked =  true;
						break;
					case 1:
						rdoShipment.Checked =  true;
						break;
				}
				
				txtHandlingChargeAmount.Text = ((double) _variableHandling.ExpressVariableHandlingAmount / 100.0).ToString("F2");
			}
		}

		/// <summary>
		/// Shows the TD Ground settings with the Percent of Net Charge - Taxes and Shipment radios
		/// hidden, so only types 0 to 3 and the Package level are offered.
		/// </summary>
		private void PopulateTDGroundHandling() {
			if (_variableHandling != null) {

				if (!this.rdoNone.Visible) {this.rdoNone.Visible = true;}
				if (!this.rdoFixedAmount.Visible) {this.rdoFixedAmount.Visible = true;}
				if (!this.rdoPercentFreightCharge.Visible) {this.rdoPercentFreightCharge.Visible = true;}
				if (!this.rdoPercentNetCharge.Visible) {this.rdoPercentNetCharge.Visible = true;}
				if (this.rdoPercentNetChargeTaxes.Visible) {this.rdoPercentNetChargeTaxes.Visible = false;}
				if (!this.rdoPackage.Visible) {this.rdoPackage.Visible = true;}
				if (this.rdoShipment.Visible) {this.rdoShipment.Visible = false;}

				switch (_variableHandling.TDGroundVariableHandlingType) {
					case 0:
						rdoNone.Checked =  true;
						break;
					case 1:
						rdoFixedAmount.Checked =  true;
						break;
					case 2:
						rdoPercentFreightCharge.Checked =  true;
						break;
					case 3:
						rdoPercentNetCharge.Checked =  true;
						break;
					case 4:
						rdoPercentNetChargeTaxes.Checked =  false;
						break;
				}

				switch (_variableHandling.TDGroundVariableHandlingLevel) {
					case 0:
						rdoPackage.Checked =  true;
						break;
					case 1:
						rdoShipment.Checked =  false;
						break;
				}
				
				txtHandlingChargeAmount.Text = ((double) _variableHandling.TDGroundVariableHandlingAmount / 100.0).ToString("F2");
			}

		}

		/// <summary>
		/// Same as PopulateTDGroundHandling, but it reads the TD Express fields.
		/// </summary>
		private void PopulateTDExpressHandling() {
			if (_variableHandling != null) {

				if (!this.rdoNone.Visible) {this.rdoNone.Visible = true;}
				if (!this.rdoFixedAmount.Visible) {this.rdoFixedAmount.Visible = true;}
				if (!this.rdoPercentFreightCharge.Visible) {this.rdoPercentFreightCharge.Visible = true;}
				if (!this.rdoPercentNetCharge.Visible) {this.rdoPercentNetCharge.Visible = true;}
				if (this.rdoPercentNetChargeTaxes.Visible) {this.rdoPercentNetChargeTaxes.Visible = false;}
				if (!this.rdoPackage.Visible) {this.rdoPackage.Visible = true;}
				if (this.rdoShipment.Visible) {this.rdoShipment.Visible = false;}

				switch (_variableHandling.TDExpressVariableHandlingType) {
					case 0:
						rdoNone.Checked =  true;
						break;
					case 1:
						rdoFixedAmount.Checked =  true;
						break;
					case 2:
						rdoPercentFreightCharge.Checked =  true;
						break;
					case 3:
						rdoPercentNetCharge.Checked =  true;
						break;
					case 4:
						rdoPercentNetChargeTaxes.Checked =  false;
						break;
				}

				switch (_variableHandling.TDExpressVariableHandlingLevel) {
					case 0:
						rdoPackage.Checked =  true;
						break;
					case 1:
						rdoShipment.Checked =  false;
						break;
				}
				
				txtHandlingChargeAmount.Text = ((double) _variableHandling.TDExpressVariableHandlingAmount / 100.0).ToString("F2");
			}

		}

		/// <summary>
		/// Saves the on-screen choices into the Ground fields. In each chain the first checked
		/// radio wins, and if none is checked the stored value stays. Type and level are written
		/// before the amount, so if the amount fails to parse, they stay saved and the amount keeps
		/// its old value.
		/// </summary>
		private void UpdateGroundHandling() {
			if (_variableHandling != null) {

				if (this.rdoNone.Checked) {
					_variableHandling.GroundVariableHandlingType = 0;
				} else if (this.rdoFixedAmount.Checked) {
					_variableHandling.GroundVariableHandlingType = 1;
				} else if (this.rdoPercentFreightCharge.Checked) {
					_variableHandling.GroundVariableHandlingType =  2;
				} else if (this.rdoPercentNetCharge.Checked) {
					_variableHandling.GroundVariableHandlingType =  3;
				} else if (this.rdoPercentNetChargeTaxes.Checked) {
					_variableHandling.GroundVariableHandlingType =  4;
				}

				if (this.rdoPackage.Checked) {
					_variableHandling.GroundVariableHandlingLevel =  0;
				} else if (this.rdoShipment.Checked) {
					_variableHandling.GroundVariableHandlingLevel =  1;
				}

				// Text becomes integer hundredths: an empty box is read as 0, "12.5" gives 1250,
				// and "1.239" gives 123 because the cast truncates. Converting to decimal before
				// multiplying matters: 0.29 as a double times 100 is 28.999999999999996, which
				// would truncate to 28, while the decimal path gives 29. The largest accepted
				// value, 9999999.99, gives 999999999, which fits in an int.
				_variableHandling.GroundVariableHandlingAmount = (int) (100m * (decimal) Convert.ToDouble(txtHandlingChargeAmount.Text.Equals("")? "0": txtHandlingChargeAmount.Text));
				
			}
		}

		/// <summary>
		/// Writes only the four types and the Package level that the TD view shows. With Shipment
		/// hidden, the level is written only as 0, and only when Package is checked.
		/// </summary>
		private void UpdateTDGroundHandling() {
			if (_variableHandling != null) {

				if (this.rdoNone.Checked) {
					_variableHandling.TDGroundVariableHandlingType = 0;
				} else if (this.rdoFixedAmount.Checked) {
					_variableHandling.TDGroundVariableHandlingType = 1;
				} else if (this.rdoPercentFreightCharge.Checked) {
					_variableHandling.TDGroundVariableHandlingType =  2;
				} else if (this.rdoPercentNetCharge.Checked) {
					_variableHandling.TDGroundVariableHandlingType =  3;
				} 

				if (this.rdoPackage.Checked) {
					_variableHandling.TDGroundVariableHandlingLevel =  0;
				}

				_variableHandling.TDGroundVariableHandlingAmount = (int) (100m * (decimal) Convert.ToDouble(txtHandlingChargeAmount.Text.Equals("")? "0": txtHandlingChargeAmount.Text));
				
			}
		}

		/// <summary>
		/// Same as UpdateGroundHandling, but it writes the Express fields.
		/// </summary>
		private void UpdateExpressHandling() {
			if (_variableHandling != null) {

				if (this.rdoNone.Checked) {
					_variableHandling.ExpressVariableHandlingType = 0;
				} else if (this.rdoFixedAmount.Checked) {
					_variableHandling.ExpressVariableHandlingType = 1;
				} else if (this.rdoPercentFreightCharge.Checked) {
					_variableHandling.ExpressVariableHandlingType =  2;
				} else if (this.rdoPercentNetCharge.Checked) {
					_variableHandling.ExpressVariableHandlingType =  3;
				} else if (this.rdoPercentNetChargeTaxes.Checked) {
					_variableHandling.ExpressVariableHandlingType =  4;
				}

				if (this.rdoPackage.Checked) {
					_variableHandling.ExpressVariableHandlingLevel =  0;
				} else if (this.rdoShipment.Checked) {
					_variableHandling.ExpressVariableHandlingLevel =  1;
				}

				_variableHandling.ExpressVariableHandlingAmount = (int) (100m * (decimal) Convert.ToDouble(txtHandlingChargeAmount.Text.Equals("")? "0": txtHandlingChargeAmount.Text));
				
			}
		}

		/// <summary>
		/// Same as UpdateTDGroundHandling, but it writes the TD Express fields.
		/// </summary>
		private void UpdateTDExpressHandling() {
			if (_variableHandling != null) {

				if (this.rdoNone.Checked) {
					_variableHandling.TDExpressVariableHandlingType = 0;
				} else if (this.rdoFixedAmount.Checked) {
					_variableHandling.TDExpressVariableHandlingType = 1;
				} else if (this.rdoPercentFreightCharge.Checked) {
					_variableHandling.TDExpressVariableHandlingType =  2;
				} else if (this.rdoPercentNetCharge.Checked) {
					_variableHandling.TDExpressVariableHandlingType =  3;
				} 

				if (this.rdoPackage.Checked) {
					_variableHandling.TDExpressVariableHandlingLevel =  0;
				}

				_variableHandling.TDExpressVariableHandlingAmount = (int) (100m * (decimal) Convert.ToDouble(txtHandlingChargeAmount.Text.Equals("")? "0": txtHandlingChargeAmount.Text));
			}
		}

		/// <summary>
		/// Runs only when the user picks an item. If the text differs from _sServiceType, the
		/// previous type's edits are saved into the current record before the new type's values
		/// overwrite the controls. If the text is unchanged, the controls are simply reloaded from
		/// the record.
		/// </summary>
		private void ddlServiceType_SelectionChangeCommitted(object sender, EventArgs e) {
			if (_sServiceType != ddlServiceType.Text) {
				UpdateServiceHandling(_sServiceType);
			}
			PopulateServiceHandling();
		}

		/// <summary>
		/// Saves the shown service type's edits into the outgoing meter's record before switching
		/// records. It then shows the same service type for the new meter and refreshes the Master
		/// label.
		/// </summary>
		private void ddlMeterNumbers_SelectionChangeCommitted(object sender, EventArgs e) {
			UpdateServiceHandling(ddlServiceType.Text);
			VariableHandlingDataComponent vhdc = new VariableHandlingDataComponent();
			this._variableHandling = vhdc.getVariablHandlingDetail(this._alVariableHandling, this.ddlMeterNumbers.Text);

			PopulateServiceHandling();

			CheckMasterMeter();

			DataSet dscust = this._dsCustomers;
			// The new meter's customer is looked up in the same dataset to decide which service
			// types to offer.
			_customer1 = cdc.getCustomerDetail(this.ddlMeterNumbers.Text, dscust);			
			
			if (_customer1 != null) 
			{
				if  (_customer1.OrigCntryCd == "CA" || _customer1.OrigCntryCd == "MX")
				{
					// This path upper-cases NATBFlag before comparing, and it also adds Smartpost
					// back for US origins.
					if (_customer1.NATBFlag.ToUpper() == "Y")
					{
						if (ddlServiceType.Items.IndexOf(TDEXPRESS_SERVICE_TYPE) == -1)
						{
							ddlServiceType.Items.Add(TDEXPRESS_SERVICE_TYPE);
						}
						if (ddlServiceType.Items.IndexOf(TDGROUND_SERVICE_TYPE) == -1)
						{
							ddlServiceType.Items.Add(TDGROUND_SERVICE_TYPE);
						}
					}
					else
					{
						ddlServiceType.Items.Remove(TDEXPRESS_SERVICE_TYPE);
						ddlServiceType.Items.Remove(TDGROUND_SERVICE_TYPE);	
					}
				}
				else
				{
					ddlServiceType.Items.Remove(TDEXPRESS_SERVICE_TYPE);
					ddlServiceType.Items.Remove(TDGROUND_SERVICE_TYPE);
				}

				if (_customer1.OrigCntryCd != "US")
				{
					ddlServiceType.Items.Remove(SMARTPOST_SERVICE_TYPE);
				}
				else if (ddlServiceType.Items.IndexOf(SMARTPOST_SERVICE_TYPE) == -1)
				{
					ddlServiceType.Items.Add(SMARTPOST_SERVICE_TYPE);
				}
			}
		}

		/// <summary>
		/// Loads the controls from the record for the type in the combo and records that type in
		/// _sServiceType; text that matches no constant changes nothing.
		/// </summary>
		private void PopulateServiceHandling() {
			switch (ddlServiceType.Text.Trim()) {
				case EXPRESS_SERVICE_TYPE:
					PopulateExpressHandling();
					_sServiceType = EXPRESS_SERVICE_TYPE;
                    break;
                case GROUND_SERVICE_TYPE:
					PopulateGroundHandling();
					_sServiceType = GROUND_SERVICE_TYPE;
                    break;
                case TDEXPRESS_SERVICE_TYPE:
					PopulateTDExpressHandling();
					_sServiceType = TDEXPRESS_SERVICE_TYPE;
                    break;
                case TDGROUND_SERVICE_TYPE:
					PopulateTDGroundHandling();
					_sServiceType = TDGROUND_SERVICE_TYPE;
                    break;
                case SMARTPOST_SERVICE_TYPE:
					this.PopulateSmartpostHandling();
					_sServiceType = SMARTPOST_SERVICE_TYPE;
                    break;
            }
        }

		private void UpdateServiceHandling(String sServiceType)
		{
		    try
		    {
			    switch (sServiceType) {
				    case EXPRESS_SERVICE_TYPE:
					    UpdateExpressHandling();
					    break;
                    case GROUND_SERVICE_TYPE:
					    UpdateGroundHandling();
					    break;
                    case TDEXPRESS_SERVICE_TYPE:
					    UpdateTDExpressHandling();
					    break;
                    case TDGROUND_SERVICE_TYPE:
					    UpdateTDGroundHandling();
					    break;
                    case SMARTPOST_SERVICE_TYPE:
					    UpdateSmartpostHandling();
					    break;
			    }
		    }
		    catch (Exception ex)
		    {

		        errorlogging.LogException("frmHandling::UpdateServiceHandling()::Exception message is "+ ex.Message.ToString());
		    }
		}

		/// <summary>
		/// After a Yes, saves the shown edits into the current record and writes the list into the
		/// dataset. The data component then spreads the current record's values over the meter
		/// list, and the list it returns replaces _alVariableHandling.
		/// </summary>
		private void btnCopyAll_Click(object sender, EventArgs e) {
			DialogResult dialogResult = MessageBox.Show("Are you sure about copying current handling charges to all meters?", "Copy All", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			
			if (dialogResult == DialogResult.Yes) {
				UpdateServiceHandling(ddlServiceType.Text);
				VariableHandlingDataComponent vhdc = new VariableHandlingDataComponent();
				vhdc.updateAllVariableHandlingToDataset(this._dsCustomers, this._alVariableHandling);
				this._alVariableHandling = vhdc.updateAllVariableHandling(this._variableHandling, this._alVariableHandling);
				MessageBox.Show("Successfully copied handling charges to all meters", "Copy All", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// btnOK has DialogResult OK, so the form closes after this handler saves the shown edits
		/// and writes the meter records into the dataset.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e) {
			UpdateServiceHandling(ddlServiceType.Text);
			VariableHandlingDataComponent vhdc = new VariableHandlingDataComponent();
			vhdc.updateAllVariableHandlingToDataset(this._dsCustomers, this._alVariableHandling);
		}

		/// <summary>
		/// Shows the Master label when the system settings' master meter equals the current
		/// record's meter. Settings are read afresh on each call, and missing settings hide the
		/// label.
		/// </summary>
		private void CheckMasterMeter() {
			if (_variableHandling != null) {
				SystemSettingsTblDataComponent sstdc = new SystemSettingsTblDataComponent();
				SystemSettingsTbl sst = sstdc.getSystemSettingsTbl();

				if (sst != null) {
					if (sst.MasterMeterNbr == _variableHandling.MeterNbr) {
						lbMaster.Visible = true;
					} else {
						lbMaster.Visible = false;
					}
                } else {
                    lbMaster.Visible = false;
                
                }
				
			}
		}



		private void txtHandlingChargeAmount_Leave(object sender, EventArgs e) {

			if (this.txtHandlingChargeAmount.Text != "") {
				try {
					if (Convert.ToDouble(this.txtHandlingChargeAmount.Text) < 0 || Convert.ToDouble(txtHandlingChargeAmount.Text) > 9999999.99 ) {
						MessageBox.Show("Handling Charge Amount must be between 0 and 9999999.99, Please enter the correct Value.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.txtHandlingChargeAmount.Clear();
                        this.txtHandlingChargeAmount.Focus();
                    }
				} catch (Exception ex) {
					errorlogging.LogException("frmHandlings.cs::txtHandlingChargeAmount_Leave()::Exception message is " + ex.Message.ToString());
				}   
			}
		}

		private void txtHandlingChargeAmount_KeyPress(object sender, KeyPressEventArgs e) {
		}

		/// <summary>
		/// Uses the same mapping as PopulateGroundHandling but reads the Smartpost fields, with all
		/// seven radios made visible.
		/// </summary>
		private void PopulateSmartpostHandling() 
		{
			if (_variableHandling != null) 
			{

				if (!this.rdoNone.Visible) {this.rdoNone.Visible = true;}
				if (!this.rdoFixedAmount.Visible) {this.rdoFixedAmount.Visible = true;}
				if (!this.rdoPercentFreightCharge.Visible) {this.rdoPercentFreightCharge.Visible = true;}
				if (!this.rdoPercentNetCharge.Visible) {this.rdoPercentNetCharge.Visible = true;}
				if (!this.rdoPercentNetChargeTaxes.Visible) {this.rdoPercentNetChargeTaxes.Visible = true;}
				if (!this.rdoPackage.Visible) {this.rdoPackage.Visible = true;}
				if (!this.rdoShipment.Visible) {this.rdoShipment.Visible = true;}

				switch (_variableHandling.SmartpostVariableHandlingType) 
				{
					case 0:
						rdoNone.Checked =  true;
						break;
					case 1:
						rdoFixedAmount.Checked =  true;
						break;
					case 2:
						rdoPercentFreightCharge.Checked =  true;
						break;
					case 3:
						rdoPercentNetCharge.Checked =  true;
						break;
					case 4:
						rdoPercentNetChargeTaxes.Checked =  true;
						break;
				}

				switch (_variableHandling.SmartpostVariableHandlingLevel) 
				{
					case 0:
						rdoPackage.Checked =  true;
						break;
					case 1:
						rdoShipment.Checked =  true;
						break;
				}
				
				txtHandlingChargeAmount.Text = ((double) _variableHandling.SmartpostVariableHandlingAmount / 100.0).ToString("F2");
			}

		}

		/// <summary>
		/// Same as UpdateGroundHandling, but it writes the Smartpost fields, with the same
		/// first-checked-wins rule and hundredths conversion.
		/// </summary>
		private void UpdateSmartpostHandling() 
		{
			if (_variableHandling != null) 
			{

				if (this.rdoNone.Checked) 
				{
					_variableHandling.SmartpostVariableHandlingType = 0;
				} 
				else if (this.rdoFixedAmount.Checked) 
				{
					_variableHandling.SmartpostVariableHandlingType = 1;
				} 
				else if (this.rdoPercentFreightCharge.Checked) 
				{
					_variableHandling.SmartpostVariableHandlingType =  2;
				} 
				else if (this.rdoPercentNetCharge.Checked) 
				{
					_variableHandling.SmartpostVariableHandlingType =  3;
				} 
				else if (this.rdoPercentNetChargeTaxes.Checked) 
				{
					_variableHandling.SmartpostVariableHandlingType =  4;
				}

				if (this.rdoPackage.Checked) 
				{
					_variableHandling.SmartpostVariableHandlingLevel =  0;
				} 
				else if (this.rdoShipment.Checked) 
				{
					_variableHandling.SmartpostVariableHandlingLevel =  1;
				}

				_variableHandling.SmartpostVariableHandlingAmount = (int) (100m * (decimal) Convert.ToDouble(txtHandlingChargeAmount.Text.Equals("")? "0": txtHandlingChargeAmount.Text));
			}
		}

		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose; the base call runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        
        private void InitializeComponent()
        {
			ddlMeterNumbers = new System.Windows.Forms.ComboBox();
			lbMeter = new System.Windows.Forms.Label();
			lbMaster = new System.Windows.Forms.Label();
			grpExpressHandlingChargeCalculation = new System.Windows.Forms.GroupBox();
			rdoPercentNetCharge = new System.Windows.Forms.RadioButton();
			rdoPercentNetChargeTaxes = new System.Windows.Forms.RadioButton();
			rdoPercentFreightCharge = new System.Windows.Forms.RadioButton();
			rdoFixedAmount = new System.Windows.Forms.RadioButton();
			rdoNone = new System.Windows.Forms.RadioButton();
			ddlServiceType = new System.Windows.Forms.ComboBox();
			lbServiceType = new System.Windows.Forms.Label();
			grpHandlingChargeLevel = new System.Windows.Forms.GroupBox();
			rdoShipment = new System.Windows.Forms.RadioButton();
			rdoPackage = new System.Windows.Forms.RadioButton();
			lbHandlingChargeAmount = new System.Windows.Forms.Label();
			txtHandlingChargeAmount = new System.Windows.Forms.TextBox();
			btnOK = new System.Windows.Forms.Button();
			btnCancel = new System.Windows.Forms.Button();
			btnCopyAll = new System.Windows.Forms.Button();
			grpExpressHandlingChargeCalculation.SuspendLayout();
			grpHandlingChargeLevel.SuspendLayout();
			this.SuspendLayout();
			// 
			// ddlMeterNumbers
			// 
			ddlMeterNumbers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ddlMeterNumbers.FormattingEnabled = true;
			ddlMeterNumbers.Location = new System.Drawing.Point(96, 12);
			ddlMeterNumbers.Name = "ddlMeterNumbers";
			ddlMeterNumbers.Size = new System.Drawing.Size(105, 21);
			ddlMeterNumbers.TabIndex = 0;
			ddlMeterNumbers.SelectionChangeCommitted += new System.EventHandler(ddlMeterNumbers_SelectionChangeCommitted);
			// 
			// lbMeter
			// 
			lbMeter.AutoSize = true;
			lbMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbMeter.Location = new System.Drawing.Point(56, 12);
			lbMeter.Name = "lbMeter";
			lbMeter.Size = new System.Drawing.Size(39, 13);
			lbMeter.TabIndex = 1;
			lbMeter.Text = "Meter";
			// 
			// lbMaster
			// 
			lbMaster.AutoSize = true;
			lbMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbMaster.ForeColor = System.Drawing.Color.Red;
			lbMaster.Location = new System.Drawing.Point(13, 12);
			lbMaster.Name = "lbMaster";
			lbMaster.Size = new System.Drawing.Size(45, 13);
			lbMaster.TabIndex = 2;
			lbMaster.Text = "Master";
			lbMaster.Visible = false;
			// 
			// grpExpressHandlingChargeCalculation
			// 
			grpExpressHandlingChargeCalculation.Controls.Add(rdoPercentNetCharge);
			grpExpressHandlingChargeCalculation.Controls.Add(rdoPercentNetChargeTaxes);
			grpExpressHandlingChargeCalculation.Controls.Add(rdoPercentFreightCharge);
			grpExpressHandlingChargeCalculation.Controls.Add(rdoFixedAmount);
			grpExpressHandlingChargeCalculation.Controls.Add(rdoNone);
			grpExpressHandlingChargeCalculation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			grpExpressHandlingChargeCalculation.ForeColor = System.Drawing.Color.Blue;
			grpExpressHandlingChargeCalculation.Location = new System.Drawing.Point(19, 84);
			grpExpressHandlingChargeCalculation.Name = "grpExpressHandlingChargeCalculation";
			grpExpressHandlingChargeCalculation.Size = new System.Drawing.Size(223, 142);
			grpExpressHandlingChargeCalculation.TabIndex = 3;
			grpExpressHandlingChargeCalculation.TabStop = false;
			grpExpressHandlingChargeCalculation.Text = "Handling Charge Calculation";
			// 
			// rdoPercentNetCharge
			// 
			rdoPercentNetCharge.AutoSize = true;
			rdoPercentNetCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rdoPercentNetCharge.ForeColor = System.Drawing.Color.Black;
			rdoPercentNetCharge.Location = new System.Drawing.Point(7, 89);
			rdoPercentNetCharge.Name = "rdoPercentNetCharge";
			rdoPercentNetCharge.Size = new System.Drawing.Size(131, 17);
			rdoPercentNetCharge.TabIndex = 4;
			rdoPercentNetCharge.TabStop = true;
			rdoPercentNetCharge.Text = "Percent of Net Charge";
			rdoPercentNetCharge.UseVisualStyleBackColor = true;
			// 
			// rdoPercentNetChargeTaxes
			// 
			rdoPercentNetChargeTaxes.AutoSize = true;
			rdoPercentNetChargeTaxes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rdoPercentNetChargeTaxes.ForeColor = System.Drawing.Color.Black;
			rdoPercentNetChargeTaxes.Location = new System.Drawing.Point(7, 112);
			rdoPercentNetChargeTaxes.Name = "rdoPercentNetChargeTaxes";
			rdoPercentNetChargeTaxes.Size = new System.Drawing.Size(169, 17);
			rdoPercentNetChargeTaxes.TabIndex = 3;
			rdoPercentNetChargeTaxes.TabStop = true;
			rdoPercentNetChargeTaxes.Text = "Percent of Net Charge - Taxes";
			rdoPercentNetChargeTaxes.UseVisualStyleBackColor = true;
			// 
			// rdoPercentFreightCharge
			// 
			rdoPercentFreightCharge.AutoSize = true;
			rdoPercentFreightCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rdoPercentFreightCharge.ForeColor = System.Drawing.Color.Black;
			rdoPercentFreightCharge.Location = new System.Drawing.Point(7, 66);
			rdoPercentFreightCharge.Name = "rdoPercentFreightCharge";
			rdoPercentFreightCharge.Size = new System.Drawing.Size(146, 17);
			rdoPercentFreightCharge.TabIndex = 2;
			rdoPercentFreightCharge.TabStop = true;
			rdoPercentFreightCharge.Text = "Percent of Freight Charge";
			rdoPercentFreightCharge.UseVisualStyleBackColor = true;
			// 
			// rdoFixedAmount
			// 
			rdoFixedAmount.AutoSize = true;
			rdoFixedAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rdoFixedAmount.ForeColor = System.Drawing.Color.Black;
			rdoFixedAmount.Location = new System.Drawing.Point(7, 43);
			rdoFixedAmount.Name = "rdoFixedAmount";
			rdoFixedAmount.Size = new System.Drawing.Size(89, 17);
			rdoFixedAmount.TabIndex = 1;
			rdoFixedAmount.TabStop = true;
			rdoFixedAmount.Text = "Fixed Amount";
			rdoFixedAmount.UseVisualStyleBackColor = true;
			// 
			// rdoNone
			// 
			rdoNone.AutoSize = true;
			rdoNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rdoNone.ForeColor = System.Drawing.Color.Black;
			rdoNone.Location = new System.Drawing.Point(7, 20);
			rdoNone.Name = "rdoNone";
			rdoNone.Size = new System.Drawing.Size(51, 17);
			rdoNone.TabIndex = 0;
			rdoNone.TabStop = true;
			rdoNone.Text = "None";
			rdoNone.UseVisualStyleBackColor = true;
			// 
			// ddlServiceType
			// 
			ddlServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			ddlServiceType.FormattingEnabled = true;
			ddlServiceType.Items.AddRange(new object[] {
            "Express",
            "Ground",
            "Express TD",
            "Ground TD",
            "Smartpost"});
			ddlServiceType.Location = new System.Drawing.Point(96, 48);
			ddlServiceType.Name = "ddlServiceType";
			ddlServiceType.Size = new System.Drawing.Size(143, 21);
			ddlServiceType.TabIndex = 4;
			ddlServiceType.SelectionChangeCommitted += new System.EventHandler(ddlServiceType_SelectionChangeCommitted);
			// 
			// lbServiceType
			// 
			lbServiceType.AutoSize = true;
			lbServiceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbServiceType.Location = new System.Drawing.Point(13, 48);
			lbServiceType.Name = "lbServiceType";
			lbServiceType.Size = new System.Drawing.Size(82, 13);
			lbServiceType.TabIndex = 5;
			lbServiceType.Text = "Service Type";
			// 
			// grpHandlingChargeLevel
			// 
			grpHandlingChargeLevel.Controls.Add(rdoShipment);
			grpHandlingChargeLevel.Controls.Add(rdoPackage);
			grpHandlingChargeLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			grpHandlingChargeLevel.ForeColor = System.Drawing.Color.Blue;
			grpHandlingChargeLevel.Location = new System.Drawing.Point(19, 233);
			grpHandlingChargeLevel.Name = "grpHandlingChargeLevel";
			grpHandlingChargeLevel.Size = new System.Drawing.Size(223, 72);
			grpHandlingChargeLevel.TabIndex = 6;
			grpHandlingChargeLevel.TabStop = false;
			grpHandlingChargeLevel.Text = "Handling Charge Level";
			// 
			// rdoShipment
			// 
			rdoShipment.AutoSize = true;
			rdoShipment.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rdoShipment.ForeColor = System.Drawing.Color.Black;
			rdoShipment.Location = new System.Drawing.Point(7, 44);
			rdoShipment.Name = "rdoShipment";
			rdoShipment.Size = new System.Drawing.Size(69, 17);
			rdoShipment.TabIndex = 1;
			rdoShipment.TabStop = true;
			rdoShipment.Text = "Shipment";
			rdoShipment.UseVisualStyleBackColor = true;
			// 
			// rdoPackage
			// 
			rdoPackage.AutoSize = true;
			rdoPackage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			rdoPackage.ForeColor = System.Drawing.Color.Black;
			rdoPackage.Location = new System.Drawing.Point(7, 20);
			rdoPackage.Name = "rdoPackage";
			rdoPackage.Size = new System.Drawing.Size(68, 17);
			rdoPackage.TabIndex = 0;
			rdoPackage.TabStop = true;
			rdoPackage.Text = "Package";
			rdoPackage.UseVisualStyleBackColor = true;
			// 
			// lbHandlingChargeAmount
			// 
			lbHandlingChargeAmount.AutoSize = true;
			lbHandlingChargeAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lbHandlingChargeAmount.Location = new System.Drawing.Point(16, 311);
			lbHandlingChargeAmount.Name = "lbHandlingChargeAmount";
			lbHandlingChargeAmount.Size = new System.Drawing.Size(147, 13);
			lbHandlingChargeAmount.TabIndex = 7;
			lbHandlingChargeAmount.Text = "Handling Charge Amount";
			// 
			// txtHandlingChargeAmount
			// 
			txtHandlingChargeAmount.Location = new System.Drawing.Point(169, 311);
			txtHandlingChargeAmount.MaxLength = 10;
			txtHandlingChargeAmount.Name = "txtHandlingChargeAmount";
			txtHandlingChargeAmount.Size = new System.Drawing.Size(70, 20);
			txtHandlingChargeAmount.TabIndex = 8;
			txtHandlingChargeAmount.Leave += new System.EventHandler(txtHandlingChargeAmount_Leave);
			txtHandlingChargeAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtHandlingChargeAmount_KeyPress);
			// 
			// btnOK
			// 
			btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnOK.Location = new System.Drawing.Point(11, 346);
			btnOK.Name = "btnOK";
			btnOK.Size = new System.Drawing.Size(52, 23);
			btnOK.TabIndex = 9;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new System.EventHandler(btnOK_Click);
			// 
			// btnCancel
			// 
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Location = new System.Drawing.Point(194, 346);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(59, 23);
			btnCancel.TabIndex = 10;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnCopyAll
			// 
			btnCopyAll.Location = new System.Drawing.Point(69, 346);
			btnCopyAll.Name = "btnCopyAll";
			btnCopyAll.Size = new System.Drawing.Size(118, 23);
			btnCopyAll.TabIndex = 11;
			btnCopyAll.Text = "Copy to all Meters";
			btnCopyAll.UseVisualStyleBackColor = true;
			btnCopyAll.Click += new System.EventHandler(btnCopyAll_Click);
			// 
			// frmHandling
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = btnCancel;
			this.ClientSize = new System.Drawing.Size(265, 390);
			this.Controls.Add(btnCopyAll);
			this.Controls.Add(btnCancel);
			this.Controls.Add(btnOK);
			this.Controls.Add(txtHandlingChargeAmount);
			this.Controls.Add(lbHandlingChargeAmount);
			this.Controls.Add(grpHandlingChargeLevel);
			this.Controls.Add(lbServiceType);
			this.Controls.Add(ddlServiceType);
			this.Controls.Add(grpExpressHandlingChargeCalculation);
			this.Controls.Add(lbMaster);
			this.Controls.Add(lbMeter);
			this.Controls.Add(ddlMeterNumbers);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHandling";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Handling Charges Dialog";
			this.Load += new System.EventHandler(this.frmHandling_Load);
			grpExpressHandlingChargeCalculation.ResumeLayout(false);
			grpExpressHandlingChargeCalculation.PerformLayout();
			grpHandlingChargeLevel.ResumeLayout(false);
			grpHandlingChargeLevel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
	}
}
