/*
 * Hosts a WinForms user control for editing one meter's doc tab settings: twelve value combos,
 * each with a heading text box, up to four reference check boxes kept as a bit mask, the
 * orientation, the label stock edge and a total-label flag. Setting CustomerData loads the
 * customer's export-express record and shows only the shipping-type radios that fit the origin
 * country. Checking a radio reloads the record for that type, rebinds the combos to that type's
 * field list and fills every control again. Reference flags and orientation are written into the
 * shared _doctab as they change. UpdateDocTab writes the rest and saves the record; both the
 * DocTabData getter and the copy button call it. Type codes are the origin country code plus a
 * suffix such as EXP, GND, FRT, SP, TDEUS or TDGUS, and some places turn PR codes into US ones.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivaRix;
using ZenviRia;
using DorreVel;

namespace PrideRex
{
    /// <summary>
    /// Keeps the loaded record in _doctab and its owner in _customer. Most methods check one or
    /// both for null and do nothing when they are missing, so the control can be shown before a
    /// customer is assigned.
    /// </summary>
    public class ucDocTabSettings : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Working doc tab record for the shipping type chosen now. getDocTabDetails replaces it on
        /// each type switch, so edits not yet saved through UpdateDocTab are lost when the user
        /// picks another type.
        /// </summary>
        private DorreVel.DocTab _doctab;
        /// <summary>
        /// Customer whose meter and origin country drive every load; it is set through
        /// CustomerData, which also repopulates the control.
        /// </summary>
        private DorreVel.Customer _customer;
        /// <summary>
        /// Filled by getRegistry; PopulateFields reads Pitstop1b from it right after the call, so
        /// it is null until then.
        /// </summary>
        private DorreVel.GARLATORegistry registry;
        /// <summary>
        /// Source of the per-country IntraCountryTax flags that PopulateFields reads into
        /// intraCountryTax.
        /// </summary>
        private PrivaRix.dbIntracountry intraCountry = new dbIntracountry();
        /// <summary>
        /// Set in PopulateFields from the registry; AssignValues reads it only for the MXEXPMX
        /// type, to choose between two field lists.
        /// </summary>
        private bool isPitstop;
        /// <summary>
        /// Passed into each DocTabValues built by AssignValues. It stays false unless the tax table
        /// holds an entry for the customer's origin code.
        /// </summary>
        private bool intraCountryTax;
        /// <summary>
        /// The twelve reference boxes in row order, so array index i is row i+1 and bit i (value 1
        /// &lt;&lt; i) of ReferenceFlag.
        /// </summary>
        private CheckBox[] ArrayOfjCheckBoxRefs;
        /// <summary>
        /// The twelve heading text boxes in row order, indexed the same way as the reference boxes,
        /// so a combo's position picks its heading.
        /// </summary>
        private TextBox[] ArrayOfDocTabTextFields;
        /// <summary>
        /// Running count of checked reference boxes. chkDocTabReference_SetReferenceFlags resets
        /// and recounts it, and chkDocTabReference_CalculateReferenceFlags moves it up or down by
        /// one per click.
        /// </summary>
        private int refCounter;
        /// <summary>
        /// Largest number of reference boxes that may be checked; CheckRefCounterMax reports a
        /// breach only when the count goes above it, so a fifth check is refused.
        /// </summary>
        private int CHECKBOX_REF_MAX = 4;
        /// <summary>
        /// Upper bound, exclusive, for the heading index accepted by
        /// txtHeadings_SetTextFromDDLValues, which matches the twelve rows.
        /// </summary>
        private int DOCTABS_NBR_MAX = 12;
        /// <summary>
        /// Combo texts longer than this are cut to this many characters before they become a
        /// heading.
        /// </summary>
        private int DOCTAB_FIELD_TEXT_MAX_LENGTH = 15;
        /// <summary>
        /// Working copy of the reference bit mask that chkDocTabReference_CalculateReferenceFlags
        /// edits one bit at a time before storing it in _doctab.ReferenceFlag.
        /// </summary>
        private int gndRefFlagValue;
        /// <summary>
        /// Logger used by the catch blocks to record exception messages instead of letting them
        /// reach the UI.
        /// </summary>
        dbGARLATO errorlogging = new dbGARLATO();
        /// <summary>
        /// Supplies the country list whose IntraCountryRoute value decides, for countries without
        /// their own case, whether the intra-country radio is shown.
        /// </summary>
        CountryDataComponent IntraCountry = new CountryDataComponent();
        /// <summary>
        /// Readonly Property to get the updated doc tab data after settings are changed
        /// </summary>
        public DorreVel.DocTab DocTabData
        {
            // Reading this property saves: it derives the type code from the checked radio, then
            // calls UpdateDocTab, which copies every control into _doctab and persists it before
            // the record is returned.
            get
            {
                // Stays empty when there is no customer or no radio is checked; UpdateDocTab then
                // does nothing without a customer.
                string sType = "";

             
                // Radios are checked in a fixed order and the first match wins. Example: origin
                // "CA" with the intra-express radio gives "CA" + "EXP" + "CA" = "CAEXPCA".
                if(_customer != null)
                {
                    if (rdoExportExpress.Checked)
                    {
                        // Export express is the origin code plus EXP, e.g. "MX" gives "MXEXP".
                        sType = _customer.OrigCntryCd+"EXP";
                    }
                    else if (rdoExpress.Checked)
                    {
                        // Express and intra express build the same code, origin + EXP + origin,
                        // e.g. "USEXPUS".
                        sType = _customer.OrigCntryCd+"EXP" + _customer.OrigCntryCd;
                    }
                    else if (rdoGround.Checked)
                    {
                        // Ground appends GND to the origin code, e.g. "CAGND".
                        sType = _customer.OrigCntryCd+"GND";
                    }
                    else if (rdoIntraExpress.Checked)
                    {
                        sType = _customer.OrigCntryCd+"EXP" + _customer.OrigCntryCd;
                    }
                    else if (rdoTDExpress.Checked)
                    {
                        // The TD codes always end in US whatever the origin, e.g. "CA" gives
                        // "CATDEUS".
                        sType = _customer.OrigCntryCd+"TDEUS";
                    }
                    else if (rdoTDGround.Checked)
                    {
                        // Same pattern as the TD express code with the TDGUS suffix, e.g.
                        // "MXTDGUS".
                        sType = _customer.OrigCntryCd+"TDGUS";
                    }
                    else if (rdoLTLFreight.Checked)
                    {
                        // LTL freight appends FRT; only US customers see this radio.
                        sType = _customer.OrigCntryCd+"FRT";
                    }
                    else if (rdoSmartpost.Checked)
                    {
                        // Smartpost appends SP; the radio is shown only for US customers with
                        // Smartpost or Smartpost returns enabled.
                        sType = _customer.OrigCntryCd+"SP";
                    }
                }

                // PR customers are saved under US codes: "PREXP" becomes "USEXP", "PREXPPR"
                // becomes "USEXPUS" and "PRGND" becomes "USGND". Other PR codes pass through
                // unchanged.
                if (sType.CompareTo("PREXP") == 0)
                {
                    sType = "USEXP";
                }
                else if (sType.CompareTo("PREXPPR") == 0)
                {
                    sType = "USEXPUS";
                }
                else if (sType.CompareTo("PRGND") == 0)
                {
                    sType = "USGND";
                }

                // Writes controls into _doctab and saves before returning, so a caller gets the
                // record exactly as it was stored.
                UpdateDocTab(sType);

                // Returns the shared instance, not a copy, so later edits in the control also
                // change the object the caller holds.
                return _doctab;
            }
        }

        /// <summary>
        /// Readonly Property to get the updated customer data after the settings are changed
        /// </summary>
        public DorreVel.Customer CustomerData
        {
            // Returns the customer as modified here; txtHeadings_SetTextFromDDLValues sets its
            // DocTabEnabled as headings change.
            get
            {
                return _customer;
            }
            // Assigning a customer triggers a full reload of the control for that customer's
            // meter.
            set
            {
                // Stored before PopulateFields runs, because that method and the radio handlers it
                // sets off all read _customer.
                _customer = value;
                // Loads the export-express record, sets radio visibility for the origin country
                // and selects the matching radio; checking a radio can itself reload the record.
                PopulateFields();
            }
        }
       
        /// <summary>
        /// Customer data handed in by the host; btnCopyAll_Click passes it to CopyToAllMeters and
        /// skips the copy while it is null.
        /// </summary>
        DataSet _CustomerDataset;
        /// <summary>
        /// Write-only, so nothing in the control reads the data set back except the copy button.
        /// </summary>
        public DataSet CustomerDataset
        {
            // Must be set before the copy button is used, or the copy step is skipped.
            set
            {
                // Kept as given; the reference is stored and not copied.
                _CustomerDataset = value;
            }
        }
       
        /// <summary>
        /// Builds the designer controls, then collects the reference boxes and heading boxes into
        /// arrays so index-based code can reach row n at index n-1.
        /// </summary>
        public ucDocTabSettings()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // The order here is the bit order of ReferenceFlag: chkReference1 is bit 0 (value 1)
            // and chkReference12 is bit 11 (value 2048).
            ArrayOfjCheckBoxRefs = new CheckBox[] {chkReference1,chkReference2,chkReference3,chkReference4,
                                                       chkReference5,chkReference6,chkReference7,chkReference8,
                                                           chkReference9,chkReference10,chkReference11,chkReference12};
            // Initialize The Note Title Names Text fields Array
            ArrayOfDocTabTextFields = new TextBox[] { txtHeadings1,txtHeadings2,txtHeadings3,txtHeadings4,
                                                      txtHeadings5,txtHeadings6,txtHeadings7,txtHeadings8,
                                                      txtHeadings9,txtHeadings10,txtHeadings11,txtHeadings12};
        }

        private void setGroundAcess(bool bValue)
        {
            lbReferences.Visible = bValue;

            chkReference1.Visible = bValue;
            chkReference2.Visible = bValue;
            chkReference3.Visible = bValue;
            chkReference4.Visible = bValue;
            chkReference5.Visible = bValue;
            chkReference6.Visible = bValue;
            chkReference7.Visible = bValue;
            chkReference8.Visible = bValue;
            chkReference9.Visible = bValue;
            chkReference10.Visible = bValue;
            chkReference11.Visible = bValue;
            chkReference12.Visible = bValue;
        }
        /// <summary>
        /// On first load, shows and enables the reference boxes, then rebinds the combos if a
        /// customer and record were already set.
        /// </summary>
        private void ucDocTabSettings_Load(object sender, System.EventArgs e)
        {
            // Runs before any type is loaded in most cases, so it only shows and enables the
            // boxes; the flags are applied only when _doctab already exists.
            chkDocTabReferenceArray_SetVisible_SetEnabled(true, true);
            DocTabValues docTabValues = new DocTabValues();
            docTabValues.getExpressDocTab();
            // Both must exist, because the default branch of AssignValues reads
            // _customer.OrigCntryCd.
            if ((_customer != null) && (_doctab != null))
            {
                // An empty type falls into the default branch, which picks the ground,
                // intra-country or export-express list from the radios and the origin code.
                AssignValues("");
                
            }
        }

        /// <summary>
        /// Loads the stored doc tab record for the customer's meter and the given type code into
        /// _doctab, then stamps that code on it. With no customer, _doctab keeps its old value.
        /// </summary>
        private void getDocTabDetails(string sType)
        {
            if (_customer != null)
            {
                // A new data component per call; no connection or cache is kept between loads in
                // this control.
                DocTabDataComponent doctabComponent = new DocTabDataComponent();
                // Replaces the shared record, so edits held only in the old _doctab object are
                // discarded.
                _doctab = doctabComponent.getDocTabDetails(_customer.MeterNbr, sType);
                // Type is overwritten with the code that was asked for, so later code can read
                // _doctab.Type back as the key for AssignValues.
                _doctab.Type = sType;
            }
        }

        /// <summary>
        /// Rebinds all twelve value combos to the field list for the given type code. Selections
        /// are lost, so callers must apply PopulateDocTabFieldValues afterwards.
        /// </summary>
        private void AssignValues(string sType)
        {
            // Assigned a fresh list per combo inside the loop; a combo whose name is not found is
            // skipped.
            ArrayList docTabFields;

            // Rows 1 to 12 map to the combos named ddlValues1 to ddlValues12.
            for (int i = 1; i <= 12; i++)
            {
                // The search includes child controls because the combos sit inside grpDocTabFields
                // and not directly on this control.
                Control[] ctrl = this.Controls.Find("ddlValues" + i, true);
                if (ctrl.Length > 0)
                {
                    docTabFields = new ArrayList();

                    // A separate DocTabValues per combo, so each combo gets the list from its own
                    // call. Combos bound to one shared list in the same binding context would
                    // share one current position.
                    DocTabValues docTabValues = new DocTabValues();
                    // Tax setting and type name must be set before a getter runs, since the
                    // getters may read them when building the list.
                    docTabValues.setIntraCountryTax(intraCountryTax);
                    docTabValues.IntraCountryName = sType;

                    // The type code picks one of DocTabValues' field lists; several codes share a
                    // list, e.g. USEXP, CAEXP and MXEXP all use the export-express list.
                    switch (sType)
                    {
                        // Domestic express for US customers, and for PR customers whose code was
                        // turned into USEXPUS.
                        case "USEXPUS":
                            docTabFields = docTabValues.getExpressDocTab();
                            break;
                        case "USEXP":
                            docTabFields = docTabValues.getExportExpressDocTab();
                            break;
                        case "USGND":
                            docTabFields = docTabValues.getGroundDocTab();
                            break;
                        case "USFRT":
                            docTabFields = docTabValues.getLTLFreightDocTab();
                            break;
                        case "USSP":
                            docTabFields = docTabValues.getSmartpostDocTab();
                            break;
                        // CAEXPCA uses the general intra-country list; MX, BR, CO and IN intra
                        // codes have their own cases below.
                        case "CAEXPCA":
                            docTabFields = docTabValues.getIntraCountryDocTab();
                            break;
                        case "CAEXP":
                            docTabFields = docTabValues.getExportExpressDocTab();
                            break;
                        case "CAGND":
                            docTabFields = docTabValues.getGroundDocTab();
                            break;
                        case "CATDEUS":
                            docTabFields = docTabValues.getTDExpressDocTab();
                            break;
                        case "CATDGUS":
                            docTabFields = docTabValues.getTDGroundDocTab();
                            break;
                        case "MXEXP":
                            docTabFields = docTabValues.getExportExpressDocTab();
                            break;
                        case "MXTDEUS":
                            docTabFields = docTabValues.getTDExpressDocTab();
                            break;
                        case "MXTDGUS":
                            docTabFields = docTabValues.getTDGroundDocTab();
                            break;
                        // MX intra express depends on the registry pitstop setting loaded in
                        // PopulateFields: "Y" selects the pitstop list, anything else the DIA
                        // list.
                        case "MXEXPMX":
                            if (isPitstop == true)
                            {
                                docTabFields = docTabValues.getIntraMXPitstopDocTab();
                            }
                            else
                            {
                                docTabFields = docTabValues.getDIADocTabFields();
                            }

                            break;
                        // BR and CO intra express share the DIA list, the same one MX uses when
                        // pitstop is off.
                        case "BREXPBR":
                        case "COEXPCO":
                            docTabFields = docTabValues.getDIADocTabFields();
                            break;
                        case "INEXPIN":
                            docTabFields = docTabValues.getIntraIndiaDocTab();
                            break;
                        // Codes with no case, including the empty code from the load handler. A
                        // checked ground radio wins; otherwise a code of origin + EXP + origin
                        // (e.g. "GBEXPGB") gets the intra list, and everything else gets the
                        // export-express list.
                        default:
                            if (rdoGround.Checked)
                            {
                                docTabFields = docTabValues.getGroundDocTab();
                            }
                            else if (sType == _customer.OrigCntryCd + "EXP" + _customer.OrigCntryCd)
                            {
                               docTabFields = docTabValues.getIntraCountryDocTab();
                            }
                            else
                            {
                                docTabFields = docTabValues.getExportExpressDocTab();
                            }
                            break;
                    }

                    // The found control is cast to ComboBox, so a non-combo control with the same
                    // name would throw here.
                    ComboBox ddl_DocTabTitles = (ComboBox)ctrl[0];
                    // The binding must be cleared before Items.Clear, because WinForms refuses to
                    // change Items while a DataSource is set.
                    ddl_DocTabTitles.DataSource = null;
                    ddl_DocTabTitles.Items.Clear();
                    // Items are shown by their Text column and keyed by their Key column, which is
                    // what SelectedValue matches in PopulateDocTabFieldValues and returns in
                    // UpdateDocTab.
                    ddl_DocTabTitles.DisplayMember = ValuePairColumns.Text.ToString();
                    ddl_DocTabTitles.ValueMember = ValuePairColumns.Key.ToString();
                    // Binding the new list resets the selection, which is why callers reapply
                    // stored values afterwards.
                    ddl_DocTabTitles.DataSource = docTabFields;
                }
            }
        }
        

        /// <summary>
        /// Full reload after a customer is assigned: loads the export-express record, fills the
        /// fields, sets radio visibility by origin country, checks the matching radio, rebinds the
        /// combos and restores the reference boxes and total flag.
        /// </summary>
        private void PopulateFields()
        {
            if (_customer != null)
            {
                // PR customers load the US export-express record; others load origin + EXP, e.g.
                // "CAEXP".
                if (_customer.OrigCntryCd.CompareTo("PR") == 0)
                {
                    getDocTabDetails("USEXP");
                }
                else
                {
                    getDocTabDetails(_customer.OrigCntryCd + "EXP");
                }
            }

            // Nothing below runs without both a customer and a record, so the radios keep their
            // designer visibility in that case.
            if ((_doctab != null) && (_customer != null))
            {
                // Values must be selected before texts are filled, because
                // PopulateDocTabFieldTexts reads each combo's visible text.
                PopulateDocTabFieldValues();
                PopulateDocTabFieldTexts();

                // Orientation 3 is shown as Bottom and any other value as Top, matching what
                // UpdateDocTab writes back (3 for Bottom, 4 for Top).
                if (_doctab.Orientation == 3)
                {
                    rdoBottom.Checked = true;
                }
                else
                {
                    rdoTop.Checked = true;
                }

                // LabelStockType 2 is shown as Trailing Edge and any other value as Leading Edge,
                // matching UpdateDocTab's 2 and 1.
                if (_doctab.LabelStockType == 2)
                {
                    rdoDocTabTrailingEdge.Checked = true;
                }
                else
                {
                    rdoDocTabLeadingEdge.Checked = true;
                }

                // Kept separately so the PR-to-US mapping below changes only the copy used for the
                // visibility switch.
                string OrigCode = _customer.OrigCntryCd;
                ArrayList countrylist = IntraCountry.getCountries();
                string strOrigcd = string.Empty;
                string strIntraCty = string.Empty;
                // Linear search for the origin country; when no entry matches, strIntraCty ends up
                // holding the route of the last country in the list.
                foreach (object clist in countrylist)
                {
                    Country countryobj = (Country)clist;
                    strOrigcd = countryobj.CountryCode;
                    strIntraCty = countryobj.IntraCountryRoute;
                    if (strOrigcd == _customer.OrigCntryCd)
                        break;
                }

                // PR shares the US visibility rules below.
                if (OrigCode.CompareTo("PR") == 0)
                    OrigCode = "US";

                // At this point the type is the export code loaded above, e.g. "CAEXP" or "USEXP",
                // so the switch further down checks the export-express radio.
                string docTabType = _doctab.Type;

                // Turns PR codes into US ones so they match the case labels of the radio switch.
                if (docTabType.CompareTo("PREXP") == 0)
                {
                    docTabType = "USEXP";
                }
                else if (docTabType.CompareTo("PREXPUS") == 0)
                {
                    docTabType = "USEXPUS";
                }
                else if (docTabType.CompareTo("PRGND") == 0)
                {
                    docTabType = "USGND";
                }

                DocTabValues docTabValues = new DocTabValues();
                // Loads the registry into the registry field as a side effect; the next line
                // depends on that.
                docTabValues.RegistryData = getRegistry();

                // Pitstop is on only when Pitstop1b is exactly "Y"; AssignValues reads it for
                // MXEXPMX.
                isPitstop = (registry.Pitstop1b == "Y") ? true : false;

                // Table of country code to tax flag, fetched by the IntraCountryTax flag id.
                Hashtable htInt = (Hashtable)intraCountry.getDetails(Convert.ToInt32(IntraCountryFlags.IntraCountryTax));

                // Stops at the first entry whose key equals the origin code; if none matches,
                // intraCountryTax keeps its previous value.
                foreach (DictionaryEntry dictn in htInt)
                {
                    if (_customer.OrigCntryCd == dictn.Key.ToString())
                    {
                        // True only when the stored value equals the character 'Y'.
                        intraCountryTax = dictn.Value.Equals('Y');
                        break;
                    }
                }

                // Shows only the shipping types that apply to the origin country; the radios
                // checked later must be visible for the user to see the selection.
                switch (OrigCode)
                {
                    // US (including PR) shows domestic express, export express and LTL freight
                    // always, ground only with GroundEnabled "Y", and Smartpost when either
                    // Smartpost flag is "Y".
                    case "US":
                        rdoExpress.Visible = true;
                        rdoExportExpress.Visible = true;
                        // Flags are compared as strings, so only an exact "Y" counts; other values
                        // such as "y" hide the radio.
                        if (_customer.GroundEnabled.CompareTo("Y") == 0)
                        {
                            rdoGround.Visible = true;
                        }
                        else
                        {
                            rdoGround.Visible = false;
                        }
                        rdoIntraExpress.Visible = false;
                        rdoTDExpress.Visible = false;
                        rdoTDGround.Visible = false;
                        rdoLTLFreight.Visible = true;
                        // Either the Smartpost flag or the Smartpost returns flag is enough to
                        // show the radio.
                        if ((_customer.SmartPostEnabled.CompareTo("Y") == 0) || (_customer.SmartPostReturnsEnabled.CompareTo("Y") == 0))
                        {
                            rdoSmartpost.Visible = true;
                        }
                        else
                        {
                            rdoSmartpost.Visible = false;
                        }
                        break;
                    // CA shows export express, intra express labelled for CA, ground when enabled,
                    // and the two TD radios only when NATBFlag is "Y".
                    case "CA":
                        rdoExpress.Visible = false;
                        rdoExportExpress.Visible = true;
                        if (_customer.GroundEnabled.CompareTo("Y") == 0)
                        {
                            rdoGround.Visible = true;
                        }
                        else
                        {
                            rdoGround.Visible = false;
                        }
                        rdoIntraExpress.Visible = true;
                        rdoIntraExpress.Text = "Express (Intra CA)";
                        // NATBFlag "Y" reveals both TD radios together; otherwise both are hidden.
                        if (_customer.NATBFlag.CompareTo("Y") == 0)
                        {
                            rdoTDExpress.Visible = true;
                            rdoTDGround.Visible = true;
                        }
                        else
                        {
                            rdoTDExpress.Visible = false;
                            rdoTDGround.Visible = false;
                        }
                        rdoLTLFreight.Visible = false;
                        rdoSmartpost.Visible = false;
                        break;
                    // MX follows the CA rules except that ground is always hidden.
                    case "MX":
                        rdoExpress.Visible = false;
                        rdoExportExpress.Visible = true;
                        rdoGround.Visible = false;
                        rdoIntraExpress.Visible = true;
                        rdoIntraExpress.Text = "Express (Intra MX)";
                        if (_customer.NATBFlag.CompareTo("Y") == 0)
                        {
                            rdoTDExpress.Visible = true;
                            rdoTDGround.Visible = true;

                        }
                        else
                        {
                            rdoTDExpress.Visible = false;
                            rdoTDGround.Visible = false;
                        }
                        rdoLTLFreight.Visible = false;
                        rdoSmartpost.Visible = false;
                        break;
                    // GB follows the MX rules, with the intra radio labelled UK.
                    case "GB":
                        rdoExpress.Visible = false;
                        rdoExportExpress.Visible = true;
                        rdoGround.Visible = false;
                        rdoIntraExpress.Visible = true;
                        rdoIntraExpress.Text = "Express (Intra UK)";
                        if (_customer.NATBFlag.CompareTo("Y") == 0)
                        {
                            rdoTDExpress.Visible = true;
                            rdoTDGround.Visible = true;

                        }
                        else
                        {
                            rdoTDExpress.Visible = false;
                            rdoTDGround.Visible = false;
                        }
                        rdoLTLFreight.Visible = false;
                        rdoSmartpost.Visible = false;
                        break;
                    // Other countries always get export express. The intra radio appears unless
                    // the country's IntraCountryRoute is "N", and its label carries the origin
                    // code, e.g. "Express (Intra BR)".
                    default:
                        // Relies on the country search above; with no matching country, this tests
                        // the last listed country's route.
                        if (strIntraCty == "N")
                        {
                            rdoExpress.Visible = false;
                            rdoExportExpress.Visible = true;
                            rdoGround.Visible = false;
                            rdoIntraExpress.Visible = false;
                            rdoTDExpress.Visible = false;
                            rdoTDGround.Visible = false;
                            rdoLTLFreight.Visible = false;
                            rdoSmartpost.Visible = false;
                        }
                        else
                        {
                            rdoExpress.Visible = false;
                            rdoExportExpress.Visible = true;
                            rdoGround.Visible = false;
                            rdoIntraExpress.Visible = true;
                            rdoTDExpress.Visible = false;
                            rdoTDGround.Visible = false;
                            rdoLTLFreight.Visible = false;
                            rdoSmartpost.Visible = false;
                            rdoIntraExpress.Text = "Express (Intra " + OrigCode + ")";
                        }
                        break;

                }
                // Checking a radio fires its CheckedChanged handler, which reloads _doctab for
                // that type and repopulates the fields. It does not fire when the radio was
                // already checked.
                switch (docTabType)
                {
                    // Each case checks the radio that belongs to the code; the TD cases also hide
                    // the total-label check box, as the TD radio handlers do.
                    case "USEXPUS":
                        rdoExpress.Checked = true;
                        break;
                    case "USEXP":
                        rdoExportExpress.Checked = true;
                        break;
                    case "USGND":
                        rdoGround.Checked = true;
                        break;
                    case "USFRT":
                        rdoLTLFreight.Checked = true;
                        break;
                    case "USSP":
                        rdoSmartpost.Checked = true;
                        break;
                    case "CAEXPCA":
                        rdoIntraExpress.Checked = true;
                        break;
                    case "CAEXP":
                        rdoExportExpress.Checked = true;
                        break;
                    case "CAGND":
                        rdoGround.Checked = true;
                        break;
                    // TD codes hide the total-label option; the other type handlers show it again.
                    case "CATDEUS":
                        rdoTDExpress.Checked = true;
                        chkTotalDocTabEnabled.Visible = false;
                        break;
                    case "CATDGUS":
                        rdoTDGround.Checked = true;
                        chkTotalDocTabEnabled.Visible = false;
                        break;
                    case "MXEXP":
                        rdoExportExpress.Checked = true;
                        break;
                    case "MXTDEUS":
                        rdoTDExpress.Checked = true;
                        chkTotalDocTabEnabled.Visible = false;
                        break;
                    case "MXTDGUS":
                        rdoTDGround.Checked = true;
                        chkTotalDocTabEnabled.Visible = false;
                        break;
                    case "CHEXP":
                        rdoExportExpress.Checked = true;
                        break;
                    case "AEEXP":
                        rdoExportExpress.Checked = true;
                        break;
                    case "BREXP":
                        rdoExportExpress.Checked = true;
                        break;
                    case "COEXP":
                        rdoExportExpress.Checked = true;
                        break;

                    // Any unlisted code, such as another country's export code, selects export
                    // express.
                    default:
                        rdoExportExpress.Checked = true;
                        break;
                }

                // Rebinds the combos for the type; this drops the selections made above, so the
                // next line must follow it.
                AssignValues(docTabType);
                // Reapplies the stored field values to the freshly bound lists.
                PopulateDocTabFieldValues();
                // Restores the reference boxes from the stored mask and recounts refCounter, which
                // the click handlers rely on.
                chkDocTabReference_SetReferenceFlags(_doctab.ReferenceFlag);
                // Seeds the working mask with the stored one so later clicks change single bits of
                // it.
                gndRefFlagValue = _doctab.ReferenceFlag;
                // The total-label box is checked only when the flag is exactly "Y".
                chkTotalDocTabEnabled.Checked = (_doctab.TotalDocTabLabelFlag.Equals("Y")) ? true : false;
            }
        }
        /// <summary>
        /// Loads registry data into the registry field and also returns it, so callers may use
        /// either.
        /// </summary>
        private DorreVel.GARLATORegistry getRegistry()
        {
            RegistryDataComponent registryDataComponent = new RegistryDataComponent();
            registry = registryDataComponent.getRegistrydata();
            return registry;
        }
        /// <summary>
        /// Fills each heading box from the stored text, but leaves it blank when its combo shows
        /// "-- none --", so an unused row never keeps an old heading.
        /// </summary>
        private void PopulateDocTabFieldTexts()
        {
            if (_doctab != null)
            {
                // Reads the combo's current text, so the combo must already hold its stored value
                // when this runs.
                txtHeadings1.Text = (ddlValues1.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field1Text;
                txtHeadings2.Text = (ddlValues2.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field2Text;
                txtHeadings3.Text = (ddlValues3.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field3Text;
                txtHeadings4.Text = (ddlValues4.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field4Text;
                txtHeadings5.Text = (ddlValues5.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field5Text;
                txtHeadings6.Text = (ddlValues6.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field6Text;
                txtHeadings7.Text = (ddlValues7.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field7Text;
                txtHeadings8.Text = (ddlValues8.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field8Text;
                txtHeadings9.Text = (ddlValues9.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field9Text;
                txtHeadings10.Text = (ddlValues10.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field10Text;
                txtHeadings11.Text = (ddlValues11.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field11Text;
                txtHeadings12.Text = (ddlValues12.Text.Trim().Equals("-- none --")) ? "" : _doctab.Field12Text;
            }
        }

        /// <summary>
        /// Selects each combo's item by key from the stored FieldN numbers. A key missing from the
        /// bound list leaves that combo without the stored value.
        /// </summary>
        private void PopulateDocTabFieldValues()
        {
            if (_doctab != null)
            {
                // Works only after AssignValues has bound the list, since SelectedValue matches
                // against the ValueMember key column.
                ddlValues1.SelectedValue = _doctab.Field1;
                ddlValues2.SelectedValue = _doctab.Field2;
                ddlValues3.SelectedValue = _doctab.Field3;
                ddlValues4.SelectedValue = _doctab.Field4;
                ddlValues5.SelectedValue = _doctab.Field5;
                ddlValues6.SelectedValue = _doctab.Field6;
                ddlValues7.SelectedValue = _doctab.Field7;
                ddlValues8.SelectedValue = _doctab.Field8;
                ddlValues9.SelectedValue = _doctab.Field9;
                ddlValues10.SelectedValue = _doctab.Field10;
                ddlValues11.SelectedValue = _doctab.Field11;
                ddlValues12.SelectedValue = _doctab.Field12;
            }
        }

        /// <summary>
        /// Sets the orientation radios from the record: 3 is Bottom, anything else Top. Checking
        /// one fires rdoTop/rdoBottom CheckedChanged, which writes the orientation straight back
        /// into _doctab.
        /// </summary>
        private void PopulateDocTabOrientation()
        {
            if (_doctab != null)
            {
                if (_doctab.Orientation == 3)
                {
                    rdoBottom.Checked = true;

                }
                else
                {
                    rdoTop.Checked = true;
                }
            }
        }

        /// <summary>
        /// Sets the label stock radios from the record: 2 is Trailing Edge, anything else Leading
        /// Edge.
        /// </summary>
        private void PopulateDocTabLabelStockType()
        {
            if (_doctab != null)
            {
                if (_doctab.LabelStockType == 2)
                {
                    rdoDocTabTrailingEdge.Checked = true;
                }
                else
                {
                    rdoDocTabLeadingEdge.Checked = true;
                }
            }
        }

        #region DocTab Reference handling

        /// <summary>
        /// This method sets the visible and enabled properties at the start of the session
        /// </summary>
        /// <param name="chkDocTabRefVisible"></param>
        /// <param name="chkDocTabRefEnabled"></param>
        private void chkDocTabReferenceArray_SetVisible_SetEnabled(bool chkDocTabRefVisible, bool chkDocTabRefEnabled)
        {
            // Shows or hides and enables or disables the label and all twelve reference boxes,
            // then lets the stored mask decide which boxes are checked.
            try
            {
                // Runs once per box; the label is set on each pass, with the same value every
                // time.
                for (int i = 0; i < ArrayOfjCheckBoxRefs.Length; i++)
                {
                    lbReferences.Visible = chkDocTabRefVisible;

                    ArrayOfjCheckBoxRefs[i].Visible = chkDocTabRefVisible;
                    ArrayOfjCheckBoxRefs[i].Enabled = chkDocTabRefEnabled;

                    // Clears the box while an express radio is checked; the mask step below
                    // re-checks it if its bit is set.
                    if (rdoExportExpress.Checked)
                    {
                        ArrayOfjCheckBoxRefs[i].Checked = false;
                    }
                    else if (rdoExpress.Checked)
                    {
                        ArrayOfjCheckBoxRefs[i].Checked = false;
                    }
                    // Reapplies the stored mask after each box, so when a record exists the final
                    // check states always match _doctab.ReferenceFlag.
                    if (_doctab != null)
                    {
                        chkDocTabReference_SetReferenceFlags(_doctab.ReferenceFlag);
                    }
                }

            }
            catch (System.IndexOutOfRangeException ex)
            {
                // Only out-of-range errors are caught and logged; other exceptions still
                // propagate.
                errorlogging.LogException("ucDocTabSettings.cs::chkDocTabReferenceArray_SetVisible_SetEnabled()::Exception message is " 
                    + ex.Message.ToString());
            }

        }
        /// <summary>
        /// This method sets all the checkboxes to the state read from the database but restrict
        /// the maximum number that can be checked to 4
        /// </summary>
        /// <param name="gndRefFlagValue"></param>
        private void chkDocTabReference_SetReferenceFlags(int gndRefFlagValue)
        {
            // Sets the twelve boxes from the bit mask, then walks them in row order and unchecks
            // any box past the fourth checked one with a warning. Example: mask 5 (binary 101)
            // checks rows 1 and 3; mask 31 checks rows 1–4 and then unchecks row 5.
            refCounter = 0;
            // The mask starts at bit 0 (value 1) for chkReference1 and doubles each pass.
            int mask = (1 << 0);
            int chkBoxIndex = 0;
            for (int chkBoxCounter = 0; chkBoxCounter < ArrayOfjCheckBoxRefs.Length; chkBoxCounter++)
            {
                // Non-zero when this box's bit is set; for box 3 with mask 4 and flag 5 the result
                // is 4, so the box is checked.
                chkBoxIndex = (gndRefFlagValue & mask);
                // Shifted after the test, so pass n tests bit n.
                mask = (mask << 1);
                if (chkBoxIndex != 0)
                {
                    ArrayOfjCheckBoxRefs[chkBoxCounter].Checked = true;
                }
                else
                {
                    ArrayOfjCheckBoxRefs[chkBoxCounter].Checked = false;
                }
            }

            // Recounted from the boxes themselves, so refCounter reflects what is checked and not
            // how many bits the mask held.
            refCounter = 0;
            for (int i = 0; i < ArrayOfjCheckBoxRefs.Length; i++)
            {
                if (ArrayOfjCheckBoxRefs[i].Checked)
                {
                    refCounter++;

                    // Earlier rows win: with more than four bits set, the lowest-numbered boxes
                    // stay checked.
                    if (CheckRefCounterMax(refCounter))
                    {
                        MessageBox.Show("A maximum of " + CHECKBOX_REF_MAX + " Reference Checkboxes can be checked");
                        // Changing Checked in code does not raise Click, so this reset does not go
                        // back through the click handlers.
                        ArrayOfjCheckBoxRefs[i].Checked = false;
                    }

                }
            }

        }
        /// <summary>
        /// This method checks whether a maximum of 4 checkboxes have been clicked
        /// If more than 4 buttons are clicked an error message is displayed
        /// Also calculates the flags
        /// </summary>
        /// <param name="chkDocTabReference_state"></param> 
        /// <param name="chkDocTabReferenceIndex_int"></param> 
        private void chkDocTabReference_CalculateReferenceFlags(bool chkDocTabReference_state, int chkDocTabReferenceIndex_int)
        {
            // Keeps refCounter and the working mask in step with one box change, refuses a check
            // that would exceed four, and then stores the mask in _doctab. Example: mask 3 with
            // row 3 checked becomes 3 | 4 = 7.
            if (chkDocTabReference_state == true)
            {
                // Counted first, so the limit test sees the count including this box.
                refCounter++;
                try
                {
                    // True once the count passes four, i.e. on the fifth box.
                    if (CheckRefCounterMax(refCounter) == true)
                    {
                        MessageBox.Show("A maximum of " + CHECKBOX_REF_MAX + " Reference Checkboxes can be checked", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The index is mapped back to its box to undo the check the user just
                        // made.
                        switch (chkDocTabReferenceIndex_int)
                        {
                            case 0:
                                chkReference1.Checked = false;
                                break;
                            case 1:
                                chkReference2.Checked = false;
                                break;
                            case 2:
                                chkReference3.Checked = false;
                                break;
                            case 3:
                                chkReference4.Checked = false;
                                break;
                            case 4:
                                chkReference5.Checked = false;
                                break;
                            case 5:
                                chkReference6.Checked = false;
                                break;
                            case 6:
                                chkReference7.Checked = false;
                                break;
                            case 7:
                                chkReference8.Checked = false;
                                break;
                            case 8:
                                chkReference9.Checked = false;
                                break;
                            case 9:
                                chkReference10.Checked = false;
                                break;
                            case 10:
                                chkReference11.Checked = false;
                                break;
                            case 11:
                                chkReference12.Checked = false;
                                break;
                        }
                        // Undoes the increment above, so the count goes back to four.
                        refCounter--;
                    }
                    else
                    {
                        // Sets only this box's bit; e.g. index 2 ORs in 4.
                        gndRefFlagValue = gndRefFlagValue | (1 << chkDocTabReferenceIndex_int);
                    }
                }
                catch (SystemException ex)
                {
                    errorlogging.LogException("ucDocTabSettings.cs::chkDocTabReference_CalculateReferenceFlags()::Exception message is "
                        + ex.Message.ToString());
                }
            }
            else
            {
                // Clears only this box's bit; e.g. mask 7 with index 1 gives 7 & ~2 = 5.
                gndRefFlagValue = (~(1 << chkDocTabReferenceIndex_int)) & gndRefFlagValue;
                // Unchecking lowers the count so that another box can be checked.
                refCounter--;
            }
            
            // Runs on every path, including a refused check, so _doctab.ReferenceFlag always ends
            // up as the current working mask.
            chkDocTabReference_PopulateCustomer(gndRefFlagValue, _customer, _doctab);
        }
        /// <summary>
        /// This method returns a boolean value based on the reference count
        /// </summary>
        /// <param name="refcount"></param> 
        /// <returns>isRefCountExceeded</returns>
        private bool CheckRefCounterMax(int refcount)
        {
            // Strictly greater than, so exactly four checked boxes are allowed.
            if (refcount > CHECKBOX_REF_MAX)
            {
                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Writes the orientation into _doctab whenever either orientation radio changes, whether
        /// the user or PopulateDocTabOrientation changed it.
        /// </summary>
        private void rdoTop_CheckedChanged(object sender, System.EventArgs e)
        {
            grpDocOrientation_PopulateCustomer(rdoTop.Checked, rdoBottom.Checked, _customer, _doctab);
        }

        /// <summary>
        /// Same as the Top handler; both read both radios, so either event gives the same result
        /// once the pair settles.
        /// </summary>
        private void rdoBottom_CheckedChanged(object sender, System.EventArgs e)
        {
            grpDocOrientation_PopulateCustomer(rdoTop.Checked, rdoBottom.Checked, _customer, _doctab);
        }

        private void rdoDocTabLeadingEdge_CheckedChanged(object sender, EventArgs e)
        {
            grpLabelStockType_PopulateCustomer(rdoDocTabLeadingEdge.Checked, rdoDocTabTrailingEdge.Checked, _customer, _doctab);
        }

        private void rdoDocTabTrailingEdge_CheckedChanged(object sender, EventArgs e)
        {
            grpLabelStockType_PopulateCustomer(rdoDocTabLeadingEdge.Checked, rdoDocTabTrailingEdge.Checked, _customer, _doctab);
        }

        /// <summary>
        /// This method handles the checkbox field reference value when the dropdown field value changes
        /// </summary>
        private void ddlValues1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for a user's choice, not when the combo is
            // filled in code. Picking "-- none --" on a row that has a reference drops the
            // reference as well.
            if ((chkReference1.Checked) && (ddlValues1.Text.Trim().Equals("-- none --")))
            {
                // Unchecked first, so the flag calculation below sees the unchecked state and
                // clears bit 0.
                chkReference1.Checked = false;
                // The selected item is cast to ValuePair, the item type of the bound list; its
                // Text becomes the heading.
                string ddlValuesText_str = ((ValuePair)ddlValues1.SelectedItem).Text;
                // "-- none --" blanks the heading, which may turn DocTabEnabled off when no
                // heading is left.
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 0);
                // Starts from the stored mask, so the recalculation clears bit 0 of the saved
                // flags and not of an older working copy.
                gndRefFlagValue = _doctab.ReferenceFlag;
                // Passes false with index 0, which clears value 1 from the mask, decrements
                // refCounter and stores the mask in _doctab.
                chkDocTabReference_CalculateReferenceFlags(chkReference1.Checked, 0);
            }
            else
            {
                // Parses the selected key and logs a key that is not a number; the returned number
                // is not kept, and the value reaches _doctab later through UpdateDocTab.
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues1.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues1.SelectedItem).Text;
                // The heading follows the new choice, cut to 15 characters.
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 0);
            }
        }

        /// <summary>
        /// Row 2 copy of the row 1 handler; index 1 is bit value 2 in the reference mask.
        /// </summary>
        private void ddlValues2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference2.Checked) && (ddlValues2.Text.Trim().Equals("-- none --")))
            {
                chkReference2.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues2.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 1);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference2.Checked, 1);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues2.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues2.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 1);
            }
        }

        /// <summary>
        /// Row 3 copy of the row 1 handler; index 2 is bit value 4.
        /// </summary>
        private void ddlValues3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference3.Checked) && (ddlValues3.Text.Trim().Equals("-- none --")))
            {
                chkReference3.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues3.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 2);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference3.Checked, 2);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues3.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues3.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 2);
            }
        }

        /// <summary>
        /// Row 4 copy of the row 1 handler; index 3 is bit value 8.
        /// </summary>
        private void ddlValues4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference4.Checked) && (ddlValues4.Text.Trim().Equals("-- none --")))
            {
                chkReference4.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues4.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 3);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference4.Checked, 3);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues4.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues4.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 3);
            }
        }

        /// <summary>
        /// Row 5 copy of the row 1 handler; index 4 is bit value 16.
        /// </summary>
        private void ddlValues5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference5.Checked) && (ddlValues5.Text.Trim().Equals("-- none --")))
            {
                chkReference5.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues5.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 4);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference5.Checked, 4);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues5.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues5.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 4);
            }
        }

        /// <summary>
        /// Row 6 copy of the row 1 handler; index 5 is bit value 32.
        /// </summary>
        private void ddlValues6_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference6.Checked) && (ddlValues6.Text.Trim().Equals("-- none --")))
            {
                chkReference6.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues6.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 5);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference6.Checked, 5);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues6.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues6.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 5);
            }
        }

        /// <summary>
        /// Row 7 copy of the row 1 handler; index 6 is bit value 64.
        /// </summary>
        private void ddlValues7_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference7.Checked) && (ddlValues7.Text.Trim().Equals("-- none --")))
            {
                chkReference7.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues7.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 6);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference7.Checked, 6);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues7.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues7.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 6);
            }
        }

        /// <summary>
        /// Row 8 copy of the row 1 handler; index 7 is bit value 128.
        /// </summary>
        private void ddlValues8_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference8.Checked) && (ddlValues8.Text.Trim().Equals("-- none --")))
            {
                chkReference8.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues8.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 7);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference8.Checked, 7);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues8.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues8.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 7);
            }
        }

        /// <summary>
        /// Row 9 copy of the row 1 handler; index 8 is bit value 256.
        /// </summary>
        private void ddlValues9_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference9.Checked) && (ddlValues9.Text.Trim().Equals("-- none --")))
            {
                chkReference9.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues9.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 8);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference9.Checked, 8);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues9.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues9.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 8);
            }
        }

        /// <summary>
        /// Row 10 copy of the row 1 handler; index 9 is bit value 512.
        /// </summary>
        private void ddlValues10_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference10.Checked) && (ddlValues10.Text.Trim().Equals("-- none --")))
            {
                chkReference10.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues10.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 9);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference10.Checked, 9);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues10.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues10.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 9);
            }
        }

        /// <summary>
        /// Row 11 copy of the row 1 handler; index 10 is bit value 1024.
        /// </summary>
        private void ddlValues11_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference11.Checked) && (ddlValues11.Text.Trim().Equals("-- none --")))
            {
                chkReference11.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues11.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 10);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference11.Checked, 10);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues11.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues11.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 10);
            }
        }

        /// <summary>
        /// Row 12 copy of the row 1 handler; index 11 is bit value 2048, the highest bit used.
        /// </summary>
        private void ddlValues12_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if ((chkReference12.Checked) && (ddlValues12.Text.Trim().Equals("-- none --")))
            {
                chkReference12.Checked = false;
                string ddlValuesText_str = ((ValuePair)ddlValues12.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 11);
                gndRefFlagValue = _doctab.ReferenceFlag;
                chkDocTabReference_CalculateReferenceFlags(chkReference12.Checked, 11);
            }
            else
            {
                ddlValuesDocTabFields_GetFieldIntValue(ddlValues12.SelectedValue.ToString());
                string ddlValuesText_str = ((ValuePair)ddlValues12.SelectedItem).Text;
                txtHeadings_SetTextFromDDLValues(ddlValuesText_str, 11);
            }
        }

        #region Generic Routines/Functions

        /// <summary>
        /// This method sets the textbox value based on the dropdown value
        /// </summary>
        /// <param name="ddlValuesText_str"></param> 
        /// <param name="ddlValuesPos_int"></param> 
        private void txtHeadings_SetTextFromDDLValues(string ddlValuesText_str, int ddlValuesPos_int)
        {
            // An empty text or an index outside 0–11 skips the heading update, but DocTabEnabled
            // below is still recomputed.
            if (ddlValuesText_str.Length > 0 && ddlValuesPos_int >= 0 && ddlValuesPos_int < DOCTABS_NBR_MAX)
            {
                // Texts over 15 characters are cut to the first 15. "-- none --" is only 10
                // characters long, so it reaches the second test and becomes an empty heading;
                // shorter texts are copied as they are.
                ArrayOfDocTabTextFields[ddlValuesPos_int].Text = (ddlValuesText_str.Length > DOCTAB_FIELD_TEXT_MAX_LENGTH) ?
                 ddlValuesText_str.Substring(0, DOCTAB_FIELD_TEXT_MAX_LENGTH) :
                (ddlValuesText_str.Equals("-- none --")) ? "" : ddlValuesText_str;
            }
            // DocTabEnabled is 1 when at least one of the twelve headings is non-empty and 0 when
            // all are blank.
            bool docTabFlag = false;

            if (txtHeadings1.Text != "") { docTabFlag = true; }
            if (txtHeadings2.Text != "") { docTabFlag = true; }
            if (txtHeadings3.Text != "") { docTabFlag = true; }
            if (txtHeadings4.Text != "") { docTabFlag = true; }
            if (txtHeadings5.Text != "") { docTabFlag = true; }
            if (txtHeadings6.Text != "") { docTabFlag = true; }
            if (txtHeadings7.Text != "") { docTabFlag = true; }
            if (txtHeadings8.Text != "") { docTabFlag = true; }
            if (txtHeadings9.Text != "") { docTabFlag = true; }
            if (txtHeadings10.Text != "") { docTabFlag = true; }
            if (txtHeadings11.Text != "") { docTabFlag = true; }
            if (txtHeadings12.Text != "") { docTabFlag = true; }

            // Writes into the customer object directly, so a null _customer would throw here; the
            // DocTabData getter does not write this value.
            if (docTabFlag == true)
            {
                _customer.DocTabEnabled = 1;
            }
            else
            {
                _customer.DocTabEnabled = 0;
            }
        }

        /// <summary>
        /// This method returns the integer value for the corresponding dropdown
        /// </summary>
        /// <param name="selValue_str"></param> 
        /// <returns>selValue</returns>
        private int ddlValuesDocTabFields_GetFieldIntValue(string selValue_str)
        {
            // Returns 0 when the text is not a valid integer.
            int selValue = 0;
            try
            {
                // Int32.Parse also throws OverflowException or ArgumentNullException; only
                // FormatException is caught here.
                selValue = Int32.Parse(selValue_str);
            }
            catch (System.FormatException ex)
            {
                errorlogging.LogException("ucDocTabSettings.cs::ddlValuesDocTabFields_GetFieldIntValue()::Exception message is "
                    + ex.Message.ToString());
                // The fallback of 0 matches the "0" UpdateDocTab uses for an empty selection.
                selValue = 0;
            }
            return selValue;
        }

        // Routine to populate Customer changes
        private void chkDocTabReference_PopulateCustomer(int chkDocTabReference_int, DorreVel.Customer _customer, DorreVel.DocTab _doctab)
        {
            // Stores the mask only when the record belongs to the customer's meter. The parameters
            // have the same names as the fields, and callers pass the fields.
            if ((_customer != null) && (_doctab != null) && (_customer.MeterNbr == _doctab.MeterNumber))
            {
                _doctab.ReferenceFlag = chkDocTabReference_int;
            }
        }

        /// <summary>
        /// Turns the orientation radio pair into _doctab.Orientation: Bottom gives 3 and Top gives
        /// 4.
        /// </summary>
        private void grpDocOrientation_PopulateCustomer(bool grpDocOrientationTop_state, bool grpDocOrientationBottom_state,
            DorreVel.Customer _customer, DorreVel.DocTab _doctab)
        {
            // Only a record whose MeterNumber matches the customer's MeterNbr is changed.
            if ((_customer != null) && (_doctab != null) && (_customer.MeterNbr == _doctab.MeterNumber))
            {
                // Acts only when exactly one radio is checked; if a handler runs while both or
                // neither read checked, Orientation is left as it was.
                if ((grpDocOrientationBottom_state == true) && (grpDocOrientationTop_state == false))
                {
                    _doctab.Orientation = 3;
                }
                else if ((grpDocOrientationBottom_state == false) && (grpDocOrientationTop_state == true))
                {
                    _doctab.Orientation = 4;
                }
            }
        }

        private void grpLabelStockType_PopulateCustomer(bool grpDocTabLeadingEdge_state, bool grpDocTabTrailingEdge_state,
            DorreVel.Customer _customer, DorreVel.DocTab _doctab)
        {
            if ((_customer != null) && (_doctab != null) && (_customer.MeterNbr == _doctab.MeterNumber))
            {
                if ((grpDocTabLeadingEdge_state == true) && (grpDocTabTrailingEdge_state == false))
                {
                    _doctab.LabelStockType = 2;
                }
                else if ((grpDocTabLeadingEdge_state == false) && (grpDocTabTrailingEdge_state == true))
                {
                    _doctab.LabelStockType = 1;
                }
            }
        }

        private void rdoDocTabType_PopulateCustomer(string countryCode_str, int shippingType_int, DorreVel.Customer _customer, DorreVel.DocTab _doctab)
        {
            if ((_customer != null) && (_doctab != null) && (_customer.MeterNbr == _doctab.MeterNumber))
            {
                switch (shippingType_int)
                {
                    case 1:
                        _doctab.Type = "USEXPUS";
                        break;

                    case 2:
                        _doctab.Type = countryCode_str + "EXP";
                        break;

                    case 3:
                        _doctab.Type = countryCode_str + "GND";
                        break;

                    case 4:
                        _doctab.Type = "CAEXPCA";
                        break;

                    case 5:
                        _doctab.Type = countryCode_str + "TDE";
                        break;

                    case 6:
                        _doctab.Type = countryCode_str + "TDG";
                        break;
                }
            }
        }

        /// <summary>
        /// Copies every control into _doctab and saves it through UpdateDocTabDetail. Both the
        /// DocTabData getter and btnCopyAll_Click depend on it to turn the form state into the
        /// stored record.
        /// </summary>
        private void UpdateDocTab(string sType)
        {
            // Without both objects nothing is written or saved.
            if ((_doctab != null) && (_customer != null))
            {
                // Ties the record to the current customer's meter before saving.
                _doctab.MeterNumber = _customer.MeterNbr;
                // An empty selected value is stored as field number 0, as
                // ddlValuesDocTabFields_GetFieldIntValue does for unparsable keys.
                _doctab.Field1 = Convert.ToInt32(ddlValues1.SelectedValue.Equals("") ? "0" : ddlValues1.SelectedValue);
                _doctab.Field2 = Convert.ToInt32(ddlValues2.SelectedValue.Equals("") ? "0" : ddlValues2.SelectedValue);
                _doctab.Field3 = Convert.ToInt32(ddlValues3.SelectedValue.Equals("") ? "0" : ddlValues3.SelectedValue);
                _doctab.Field4 = Convert.ToInt32(ddlValues4.SelectedValue.Equals("") ? "0" : ddlValues4.SelectedValue);
                _doctab.Field5 = Convert.ToInt32(ddlValues5.SelectedValue.Equals("") ? "0" : ddlValues5.SelectedValue);
                _doctab.Field6 = Convert.ToInt32(ddlValues6.SelectedValue.Equals("") ? "0" : ddlValues6.SelectedValue);
                _doctab.Field7 = Convert.ToInt32(ddlValues7.SelectedValue.Equals("") ? "0" : ddlValues7.SelectedValue);
                _doctab.Field8 = Convert.ToInt32(ddlValues8.SelectedValue.Equals("") ? "0" : ddlValues8.SelectedValue);
                _doctab.Field9 = Convert.ToInt32(ddlValues9.SelectedValue.Equals("") ? "0" : ddlValues9.SelectedValue);
                _doctab.Field10 = Convert.ToInt32(ddlValues10.SelectedValue.Equals("") ? "0" : ddlValues10.SelectedValue);
                _doctab.Field11 = Convert.ToInt32(ddlValues11.SelectedValue.Equals("") ? "0" : ddlValues11.SelectedValue);
                _doctab.Field12 = Convert.ToInt32(ddlValues12.SelectedValue.Equals("") ? "0" : ddlValues12.SelectedValue);

                // Headings are saved as they appear, including any text typed over a heading
                // picked from the combo.
                _doctab.Field1Text = txtHeadings1.Text;
                _doctab.Field2Text = txtHeadings2.Text;
                _doctab.Field3Text = txtHeadings3.Text;
                _doctab.Field4Text = txtHeadings4.Text;
                _doctab.Field5Text = txtHeadings5.Text;
                _doctab.Field6Text = txtHeadings6.Text;
                _doctab.Field7Text = txtHeadings7.Text;
                _doctab.Field8Text = txtHeadings8.Text;
                _doctab.Field9Text = txtHeadings9.Text;
                _doctab.Field10Text = txtHeadings10.Text;
                _doctab.Field11Text = txtHeadings11.Text;
                _doctab.Field12Text = txtHeadings12.Text;

                // Same encoding as grpDocOrientation_PopulateCustomer: Bottom 3, Top 4.
                if (rdoBottom.Checked == true)
                {
                    _doctab.Orientation = 3;
                }
                else
                {
                    _doctab.Orientation = 4;
                }
                // The caller's code replaces the type, so the DocTabData getter's PR-to-US mapping
                // is what gets saved.
                _doctab.Type = sType;

                // Trailing Edge saves 2 and Leading Edge 1, the inverse of the mapping in
                // PopulateDocTabLabelStockType.
                if (rdoDocTabTrailingEdge.Checked == true)
                {
                    _doctab.LabelStockType = 2;
                }
                else
                {
                    _doctab.LabelStockType = 1;
                }
                // Saved as "Y" or "N" from the check box, even while the box is hidden for TD
                // types.
                _doctab.TotalDocTabLabelFlag = (chkTotalDocTabEnabled.Checked) ? "Y" : "N";
                DocTabDataComponent doctabComponent = new DocTabDataComponent();
                // Saves through a new data component each time.
                doctabComponent.UpdateDocTabDetail(_doctab);
            }
        }
        #endregion

        /// <summary>
        /// After the user confirms, saves the current settings for this meter and copies the record
        /// to the meters in the customer data set.
        /// </summary>
        private void btnCopyAll_Click(object sender, System.EventArgs e)
        {
            // Anything other than Yes leaves the settings unsaved and uncopied.
            DialogResult result = MessageBox.Show("Do you want to copy all DocTab settings for this meter to all meters in same origin country?", "DocTab", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // Same radio-to-code rules as the DocTabData getter, but without turning PR codes
                // into US ones.
                string sType = "";

                if (_customer != null)
                {
                    if (rdoExportExpress.Checked)
                    {
                        sType = _customer.OrigCntryCd + "EXP";
                    }
                    else if (rdoExpress.Checked)
                    {
                        sType = _customer.OrigCntryCd + "EXP" + _customer.OrigCntryCd;
                    }
                    else if (rdoGround.Checked)
                    {
                        sType = _customer.OrigCntryCd + "GND";
                    }
                    else if (rdoIntraExpress.Checked)
                    {
                        sType = _customer.OrigCntryCd + "EXP" + _customer.OrigCntryCd;
                    }
                    else if (rdoTDExpress.Checked)
                    {
                        sType = _customer.OrigCntryCd + "TDEUS";
                    }
                    else if (rdoTDGround.Checked)
                    {
                        sType = _customer.OrigCntryCd + "TDGUS";
                    }
                    else if (rdoLTLFreight.Checked)
                    {
                        sType = _customer.OrigCntryCd + "FRT";
                    }
                    else if (rdoSmartpost.Checked)
                    {
                        sType = _customer.OrigCntryCd + "SP";
                    }
                }

                // Saves this meter first, so the copy starts from the form state and not from an
                // older record.
                UpdateDocTab(sType);

                DocTabDataComponent doctabComponent = new DocTabDataComponent();
                // The copy needs both a loaded record and the data set supplied through
                // CustomerDataset.
                if ((_doctab != null) && (_CustomerDataset != null))
                {
                    doctabComponent.CopyToAllMeters(_doctab, _CustomerDataset);
                }
                MessageBox.Show("Copy successful", "DocTab", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        #region reference checkboxes
        /// <summary>
        /// Checkbox reference 1 on click event handler
        /// </summary>
        private void chkReference1_Click(object sender, System.EventArgs e)
        {
            // Click runs after the box has already toggled, so Checked here is the new state. A
            // check on a row whose combo shows "-- none --" is taken back and not counted.
            if (chkReference1.Checked)
            {
                // Rows without a value cannot become references; resetting Checked in code does
                // not raise Click again.
                chkReference1.Checked = (ddlValues1.Text.Trim().Equals("-- none --")) ? false : true;
                // Only a check that survived the test above is counted and may still be refused by
                // the four-box limit.
                if (chkReference1.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference1.Checked, 0);
                }
            }
            else
            {
                // Unchecking is always applied: it clears bit 0 (value 1) and lowers the count.
                chkDocTabReference_CalculateReferenceFlags(chkReference1.Checked, 0);
            }
        }

        /// <summary>
        /// Checkbox reference 2 on click event handler
        /// </summary>
        private void chkReference2_Click(object sender, System.EventArgs e)
        {
            // Row 2 copy of the row 1 click handler, using index 1 (bit value 2).
            if (chkReference2.Checked)
            {
                chkReference2.Checked = (ddlValues2.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference2.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference2.Checked, 1);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference2.Checked, 1);
            }
        }

        /// <summary>
        /// Checkbox reference 3 on click event handler
        /// </summary>
        private void chkReference3_Click(object sender, System.EventArgs e)
        {
            // Row 3 copy of the row 1 click handler, using index 2 (bit value 4).
            if (chkReference3.Checked)
            {
                chkReference3.Checked = (ddlValues3.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference3.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference3.Checked, 2);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference3.Checked, 2);
            }
        }

        /// <summary>
        /// Checkbox reference 4 on click event handler
        /// </summary>
        private void chkReference4_Click(object sender, System.EventArgs e)
        {
            // Row 4 copy of the row 1 click handler, using index 3 (bit value 8).
            if (chkReference4.Checked)
            {
                chkReference4.Checked = (ddlValues4.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference4.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference4.Checked, 3);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference4.Checked, 3);
            }
        }

        /// <summary>
        /// Checkbox reference 5 on click event handler
        /// </summary>
        private void chkReference5_Click(object sender, System.EventArgs e)
        {
            // Row 5 copy of the row 1 click handler, using index 4 (bit value 16).
            if (chkReference5.Checked)
            {
                chkReference5.Checked = (ddlValues5.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference5.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference5.Checked, 4);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference5.Checked, 4);
            }
        }

        /// <summary>
        /// Checkbox reference 6 on click event handler
        /// </summary>
        private void chkReference6_Click(object sender, System.EventArgs e)
        {
            // Row 6 copy of the row 1 click handler, using index 5 (bit value 32).
            if (chkReference6.Checked)
            {
                chkReference6.Checked = (ddlValues6.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference6.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference6.Checked, 5);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference6.Checked, 5);
            }
        }

        /// <summary>
        /// Checkbox reference 7 on click event handler
        /// </summary>
        private void chkReference7_Click(object sender, System.EventArgs e)
        {
            // Row 7 copy of the row 1 click handler, using index 6 (bit value 64).
            if (chkReference7.Checked)
            {
                chkReference7.Checked = (ddlValues7.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference7.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference7.Checked, 6);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference7.Checked, 6);
            }
        }

        /// <summary>
        /// Checkbox reference 8 on click event handler
        /// </summary>
        private void chkReference8_Click(object sender, System.EventArgs e)
        {
            // Row 8 copy of the row 1 click handler, using index 7 (bit value 128).
            if (chkReference8.Checked)
            {
                chkReference8.Checked = (ddlValues8.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference8.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference8.Checked, 7);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference8.Checked, 7);
            }
        }

        /// <summary>
        /// Checkbox reference 9 on click event handler
        /// </summary>
        private void chkReference9_Click(object sender, System.EventArgs e)
        {
            // Row 9 copy of the row 1 click handler, using index 8 (bit value 256).
            if (chkReference9.Checked)
            {
                chkReference9.Checked = (ddlValues9.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference9.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference9.Checked, 8);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference9.Checked, 8);
            }
        }

        /// <summary>
        /// Checkbox reference 10 on click event handler
        /// </summary>
        private void chkReference10_Click(object sender, System.EventArgs e)
        {
            // Row 10 copy of the row 1 click handler, using index 9 (bit value 512).
            if (chkReference10.Checked)
            {
                chkReference10.Checked = (ddlValues10.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference10.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference10.Checked, 9);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference10.Checked, 9);
            }
        }

        /// <summary>
        /// Checkbox reference 11 on click event handler
        /// </summary>
        private void chkReference11_Click(object sender, System.EventArgs e)
        {
            // Row 11 copy of the row 1 click handler, using index 10 (bit value 1024).
            if (chkReference11.Checked)
            {
                chkReference11.Checked = (ddlValues11.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference11.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference11.Checked, 10);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference11.Checked, 10);
            }
        }

        /// <summary>
        /// Checkbox reference 12 on click event handler
        /// </summary>
        private void chkReference12_Click(object sender, System.EventArgs e)
        {
            // Row 12 copy of the row 1 click handler, using index 11 (bit value 2048).
            if (chkReference12.Checked)
            {
                chkReference12.Checked = (ddlValues12.Text.Trim().Equals("-- none --")) ? false : true;
                if (chkReference12.Checked == true)
                {
                    chkDocTabReference_CalculateReferenceFlags(chkReference12.Checked, 11);
                }
            }
            else
            {
                chkDocTabReference_CalculateReferenceFlags(chkReference12.Checked, 11);
            }
        }

        #endregion
     
        private void chkReference1_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void ddlValues1_SelectedIndexChanged(object sender, System.EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void chkReference2_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void chkTotalDocTabEnabled_CheckedChanged(object sender, EventArgs e)
        {
        }

       
        #region Ground radio button
        /// <summary>
        /// CheckedChanged fires on both check and uncheck; only the newly checked radio reloads the
        /// form for its type.
        /// </summary>
        private void rdoGround_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoGround.Checked)
            {
                if (_customer != null)
                {
                    // PR customers load the US ground record, others origin + GND, e.g. "CAGND".
                    if (_customer.OrigCntryCd.CompareTo("PR") == 0)
                    {
                        getDocTabDetails("USGND");
                    }
                    else
                    {
                        getDocTabDetails(_customer.OrigCntryCd + "GND");
                    }
                }
                if (_doctab != null)
                {
                    // The type set by getDocTabDetails selects the combo lists; AssignValues'
                    // default branch also picks the ground list while this radio is checked.
                    AssignValues(_doctab.Type);

                    // Either branch leaves gndRefFlagValue equal to the stored mask, so click
                    // edits start from the saved flags.
                    if (_doctab.ReferenceFlag == 0)
                    {
                        gndRefFlagValue = 0;
                    }
                    else
                    {
                        gndRefFlagValue = _doctab.ReferenceFlag;
                    }
                }

                // Must follow AssignValues, because rebinding cleared the selections; the texts
                // step after it reads the combos' text.
                PopulateDocTabFieldValues();
                PopulateDocTabFieldTexts();
                PopulateDocTabOrientation();
                PopulateDocTabLabelStockType();
                if (_doctab != null)
                {
                    // Restores the reference boxes and recounts refCounter for the new record.
                    chkDocTabReference_SetReferenceFlags(_doctab.ReferenceFlag);
                }

                // Ground shows and enables the reference boxes; the stored mask is applied again
                // inside.
                chkDocTabReferenceArray_SetVisible_SetEnabled(true, true);

                // Brings back the total-label box that the TD types hide.
                if (!chkTotalDocTabEnabled.Visible)
                {
                    chkTotalDocTabEnabled.Visible = true;
                }

                if (_doctab != null)
                {
                    // Checked only for an exact "Y".
                    chkTotalDocTabEnabled.Checked = (_doctab.TotalDocTabLabelFlag.Equals("Y")) ? true : false;
                }
            }
        }
        #endregion

        #region Express radio button
        /// <summary>
        /// Reloads the form for domestic express when this radio becomes checked; the steps match
        /// the ground handler.
        /// </summary>
        private void rdoExpress_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoExpress.Checked)
            {
                if (_customer != null)
                {
                    // PR customers load "USEXPUS", others origin + EXP + origin.
                    if (_customer.OrigCntryCd.CompareTo("PR") == 0)
                    {
                        getDocTabDetails("USEXPUS");
                    }
                    else
                    {
                        getDocTabDetails(_customer.OrigCntryCd+"EXP" + _customer.OrigCntryCd);
                    }
                }

                if (_doctab != null)
                {
                    AssignValues(_doctab.Type);

                    if (_doctab.ReferenceFlag == 0)
                    {
                        gndRefFlagValue = 0;
                    }
                    else
                    {
                        gndRefFlagValue = _doctab.ReferenceFlag;
                    }
                }

                PopulateDocTabFieldValues();
                PopulateDocTabFieldTexts();
                PopulateDocTabOrientation();
                PopulateDocTabLabelStockType();

                // While express is checked, the inner loop clears each box before the stored mask
                // re-checks it, so the final states follow the mask.
                chkDocTabReferenceArray_SetVisible_SetEnabled(true, true);

                if (!chkTotalDocTabEnabled.Visible)
                {
                    chkTotalDocTabEnabled.Visible = true;
                }

                if (_doctab != null)
                {
                    chkTotalDocTabEnabled.Checked = (_doctab.TotalDocTabLabelFlag.Equals("Y")) ? true : false;
                }
            }
        }
        #endregion

        #region Export Express radio button
        /// <summary>
        /// Reloads the form for export express when this radio becomes checked, with the same step
        /// order as the other type handlers.
        /// </summary>
        private void rdoExportExpress_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoExportExpress.Checked)
            {
                if (_customer != null)
                {
                    // PR customers load "USEXP", others origin + EXP.
                    if (_customer.OrigCntryCd.CompareTo("PR") == 0)
                    {
                        getDocTabDetails("USEXP");
                    }
                    else
                    {
                        getDocTabDetails(_customer.OrigCntryCd + "EXP");
                    }
                }

                if (_doctab != null)
                {
                    AssignValues(_doctab.Type);

                    if (_doctab.ReferenceFlag == 0)
                    {
                        gndRefFlagValue = 0;
                    }
                    else
                    {
                        gndRefFlagValue = _doctab.ReferenceFlag;
                    }
                }

                PopulateDocTabFieldValues();
                PopulateDocTabFieldTexts();
                PopulateDocTabOrientation();
                PopulateDocTabLabelStockType();

                chkDocTabReferenceArray_SetVisible_SetEnabled(true, true);

                if (!chkTotalDocTabEnabled.Visible)
                {
                    chkTotalDocTabEnabled.Visible = true;
                }

                if (_doctab != null)
                {
                    chkTotalDocTabEnabled.Checked = (_doctab.TotalDocTabLabelFlag.Equals("Y")) ? true : false;
                }
            }
        }
        #endregion

        #region Smartpost radio button
        /// <summary>
        /// Reloads Smartpost settings. A record is loaded only for US origin; otherwise the current
        /// _doctab stays and is shown again.
        /// </summary>
        private void rdoSmartpost_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoSmartpost.Checked)
            {
                // The origin test is for "US" only, so a PR customer keeps the record already
                // loaded.
                if ((_customer != null) && (_customer.OrigCntryCd.CompareTo("US") == 0))
                {
                    getDocTabDetails("USSP");
                }
                if (_doctab != null)
                {
                    AssignValues(_doctab.Type);
                }
                PopulateDocTabFieldValues();
                PopulateDocTabFieldTexts();
                PopulateDocTabOrientation();
                PopulateDocTabLabelStockType();
                // Smartpost shows the reference boxes but disables them, so their state comes only
                // from the stored mask.
                chkDocTabReferenceArray_SetVisible_SetEnabled(true, false);
            }
        }
        #endregion

        #region LTL Freight radio button
        /// <summary>
        /// Reloads LTL freight settings, loading a record only for US origin, with the reference
        /// boxes shown but disabled like Smartpost.
        /// </summary>
        private void rdoLTLFreight_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoLTLFreight.Checked)
            {
                // Loads "USFRT" only for "US"; other origins keep the current record.
                if ((_customer != null) && (_customer.OrigCntryCd.CompareTo("US") == 0))
                {
                    getDocTabDetails("USFRT");
                }
                if (_doctab != null)
                {
                    AssignValues(_doctab.Type);
                }
                PopulateDocTabFieldValues();
                PopulateDocTabFieldTexts();
                PopulateDocTabOrientation();
                PopulateDocTabLabelStockType();
                chkDocTabReferenceArray_SetVisible_SetEnabled(true, false);
            }
        }
        #endregion

        #region CA Intra Country Express radio button
        /// <summary>
        /// Reloads the intra-country express record for any origin as origin + EXP + origin, e.g.
        /// "MXEXPMX", which AssignValues sends to the pitstop or DIA list.
        /// </summary>
        private void rdoIntraCAExpress_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoIntraExpress.Checked)
            {
                if (_customer != null)
                {
                        // No PR mapping here; the PR intra code is used as it stands.
                        getDocTabDetails(_customer.OrigCntryCd+"EXP" + _customer.OrigCntryCd);
                }

                if (_doctab != null)
                {
                    AssignValues(_doctab.Type);

                    if (_doctab.ReferenceFlag == 0)
                    {
                        gndRefFlagValue = 0;
                    }
                    else
                    {
                        gndRefFlagValue = _doctab.ReferenceFlag;
                    }
                }

                PopulateDocTabFieldValues();
                PopulateDocTabFieldTexts();
                PopulateDocTabOrientation();
                PopulateDocTabLabelStockType();

                chkDocTabReferenceArray_SetVisible_SetEnabled(true, true);

                if (!chkTotalDocTabEnabled.Visible)
                {
                    chkTotalDocTabEnabled.Visible = true;
                }

                if (_doctab != null)
                {
                    chkTotalDocTabEnabled.Checked = (_doctab.TotalDocTabLabelFlag.Equals("Y")) ? true : false;
                }
            }
        }
        #endregion

        #region CA TD Express radio button
        /// <summary>
        /// Reloads the TD express record as origin + TDEUS and hides the total-label box, as
        /// PopulateFields does for TD codes.
        /// </summary>
        private void rdoTDExpress_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoTDExpress.Checked)
            {
                if (_customer != null)
                {
                    // The suffix is fixed, e.g. "CA" gives "CATDEUS".
                    getDocTabDetails(_customer.OrigCntryCd+"TDEUS");
                }

                if (_doctab != null)
                {
                    AssignValues(_doctab.Type);

                    if (_doctab.ReferenceFlag == 0)
                    {
                        gndRefFlagValue = 0;
                    }
                    else
                    {
                        gndRefFlagValue = _doctab.ReferenceFlag;
                    }
                }

                PopulateDocTabFieldValues();
                PopulateDocTabFieldTexts();
                PopulateDocTabOrientation();
                PopulateDocTabLabelStockType();

                chkDocTabReferenceArray_SetVisible_SetEnabled(true, true);

                // The box is hidden but keeps its check state, which UpdateDocTab still saves as
                // "Y" or "N".
                chkTotalDocTabEnabled.Visible = false;

            }
        }
        #endregion

        #region CA TD Ground radio button
        /// <summary>
        /// Reloads the TD ground record as origin + TDGUS, with the same steps and hidden
        /// total-label box as TD express.
        /// </summary>
        private void rdoTDGround_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rdoTDGround.Checked)
            {
                if (_customer != null)
                {
                    // e.g. "MX" gives "MXTDGUS".
                    getDocTabDetails(_customer.OrigCntryCd+"TDGUS");
                }

                if (_doctab != null)
                {
                    AssignValues(_doctab.Type);

                    if (_doctab.ReferenceFlag == 0)
                    {
                        gndRefFlagValue = 0;
                    }
                    else
                    {
                        gndRefFlagValue = _doctab.ReferenceFlag;
                    }
                }

                PopulateDocTabFieldValues();
                PopulateDocTabFieldTexts();
                PopulateDocTabOrientation();
                PopulateDocTabLabelStockType();

                chkDocTabReferenceArray_SetVisible_SetEnabled(true, true);

                chkTotalDocTabEnabled.Visible = false;

            }
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Shows the 15-character heading hint on the Headings label.
        /// </summary>
        private System.Windows.Forms.ToolTip tooltip;
        /// <summary>
        /// Holds all shipping-type radios in one container, so checking one unchecks the others and
        /// fires both radios' CheckedChanged.
        /// </summary>
        private GroupBox grpShippingType;
        private RadioButton rdoGround;
        private RadioButton rdoExportExpress;
        private RadioButton rdoExpress;
        private RadioButton rdoTDGround;
        private RadioButton rdoTDExpress;
        private GroupBox grpDocTabFields;
        private Label lbHeadings;
        private Label lbValues;
        private TextBox txtHeadings11;
        private TextBox txtHeadings10;
        private TextBox txtHeadings9;
        private TextBox txtHeadings8;
        private TextBox txtHeadings7;
        private TextBox txtHeadings6;
        private TextBox txtHeadings5;
        private TextBox txtHeadings4;
        private TextBox txtHeadings3;
        private TextBox txtHeadings2;
        private TextBox txtHeadings1;
        private Label lbReferences;
        private CheckBox chkReference1;
        private ComboBox ddlValues11;
        private ComboBox ddlValues10;
        private ComboBox ddlValues9;
        private ComboBox ddlValues8;
        private ComboBox ddlValues7;
        private ComboBox ddlValues6;
        private ComboBox ddlValues5;
        private ComboBox ddlValues4;
        private ComboBox ddlValues3;
        private ComboBox ddlValues2;
        private ComboBox ddlValues1;
        private CheckBox chkReference11;
        private CheckBox chkReference10;
        private CheckBox chkReference9;
        private CheckBox chkReference8;
        private CheckBox chkReference7;
        private CheckBox chkReference6;
        private CheckBox chkReference5;
        private CheckBox chkReference4;
        private CheckBox chkReference3;
        private CheckBox chkReference2;
        /// <summary>
        /// Holds the Top and Bottom radios so they act as one exclusive pair.
        /// </summary>
        private GroupBox grpDocOrientation;
        /// <summary>
        /// Starts checked in the designer, so an unloaded form shows Bottom (orientation 3).
        /// </summary>
        private RadioButton rdoBottom;
        private RadioButton rdoTop;
        /// <summary>
        /// Runs btnCopyAll_Click, which saves and copies after confirmation.
        /// </summary>
        private Button btnCopyAll;
        private RadioButton rdoIntraExpress;
        private CheckBox chkReference12;
        private ComboBox ddlValues12;
        private TextBox txtHeadings12;
        private GroupBox grpLabelStockType;
        private RadioButton rdoDocTabTrailingEdge;
        private RadioButton rdoDocTabLeadingEdge;
        /// <summary>
        /// Its Checked state is saved as TotalDocTabLabelFlag "Y" or "N"; the TD handlers hide it.
        /// </summary>
        private CheckBox chkTotalDocTabEnabled;
        private RadioButton rdoLTLFreight;
        private RadioButton rdoSmartpost;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns non-control components, when
            // called from Dispose().
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal releases the child controls and the window handle.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the group boxes and controls and wires CheckedChanged for the
        /// shipping-type and orientation radios, Click for the reference boxes,
        /// SelectionChangeCommitted for the value combos and the Load event. The reference boxes
        /// and their label start hidden until the load handler shows them, and Bottom and Leading
        /// Edge start checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.tooltip = new System.Windows.Forms.ToolTip(new System.ComponentModel.Container());
            this.grpShippingType = new System.Windows.Forms.GroupBox();
            this.rdoSmartpost = new System.Windows.Forms.RadioButton();
            this.rdoLTLFreight = new System.Windows.Forms.RadioButton();
            this.rdoIntraExpress = new System.Windows.Forms.RadioButton();
            this.rdoTDGround = new System.Windows.Forms.RadioButton();
            this.rdoTDExpress = new System.Windows.Forms.RadioButton();
            this.rdoGround = new System.Windows.Forms.RadioButton();
            this.rdoExportExpress = new System.Windows.Forms.RadioButton();
            this.rdoExpress = new System.Windows.Forms.RadioButton();
            this.grpDocTabFields = new System.Windows.Forms.GroupBox();
            this.chkReference12 = new System.Windows.Forms.CheckBox();
            this.ddlValues12 = new System.Windows.Forms.ComboBox();
            this.txtHeadings12 = new System.Windows.Forms.TextBox();
            this.chkReference11 = new System.Windows.Forms.CheckBox();
            this.chkReference10 = new System.Windows.Forms.CheckBox();
            this.chkReference9 = new System.Windows.Forms.CheckBox();
            this.chkReference8 = new System.Windows.Forms.CheckBox();
            this.chkReference7 = new System.Windows.Forms.CheckBox();
            this.chkReference6 = new System.Windows.Forms.CheckBox();
            this.chkReference5 = new System.Windows.Forms.CheckBox();
            this.chkReference4 = new System.Windows.Forms.CheckBox();
            this.chkReference3 = new System.Windows.Forms.CheckBox();
            this.chkReference2 = new System.Windows.Forms.CheckBox();
            this.chkReference1 = new System.Windows.Forms.CheckBox();
            this.ddlValues11 = new System.Windows.Forms.ComboBox();
            this.ddlValues10 = new System.Windows.Forms.ComboBox();
            this.ddlValues9 = new System.Windows.Forms.ComboBox();
            this.ddlValues8 = new System.Windows.Forms.ComboBox();
            this.ddlValues7 = new System.Windows.Forms.ComboBox();
            this.ddlValues6 = new System.Windows.Forms.ComboBox();
            this.ddlValues5 = new System.Windows.Forms.ComboBox();
            this.ddlValues4 = new System.Windows.Forms.ComboBox();
            this.ddlValues3 = new System.Windows.Forms.ComboBox();
            this.ddlValues2 = new System.Windows.Forms.ComboBox();
            this.ddlValues1 = new System.Windows.Forms.ComboBox();
            this.txtHeadings11 = new System.Windows.Forms.TextBox();
            this.txtHeadings10 = new System.Windows.Forms.TextBox();
            this.txtHeadings9 = new System.Windows.Forms.TextBox();
            this.txtHeadings8 = new System.Windows.Forms.TextBox();
            this.txtHeadings7 = new System.Windows.Forms.TextBox();
            this.txtHeadings6 = new System.Windows.Forms.TextBox();
            this.txtHeadings5 = new System.Windows.Forms.TextBox();
            this.txtHeadings4 = new System.Windows.Forms.TextBox();
            this.txtHeadings3 = new System.Windows.Forms.TextBox();
            this.txtHeadings2 = new System.Windows.Forms.TextBox();
            this.txtHeadings1 = new System.Windows.Forms.TextBox();
            this.lbReferences = new System.Windows.Forms.Label();
            this.lbValues = new System.Windows.Forms.Label();
            this.lbHeadings = new System.Windows.Forms.Label();
            this.grpDocOrientation = new System.Windows.Forms.GroupBox();
            this.rdoBottom = new System.Windows.Forms.RadioButton();
            this.rdoTop = new System.Windows.Forms.RadioButton();
            this.btnCopyAll = new System.Windows.Forms.Button();
            this.grpLabelStockType = new System.Windows.Forms.GroupBox();
            this.rdoDocTabTrailingEdge = new System.Windows.Forms.RadioButton();
            this.rdoDocTabLeadingEdge = new System.Windows.Forms.RadioButton();
            this.chkTotalDocTabEnabled = new System.Windows.Forms.CheckBox();
            this.grpShippingType.SuspendLayout();
            this.grpDocTabFields.SuspendLayout();
            this.grpDocOrientation.SuspendLayout();
            this.grpLabelStockType.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpShippingType
            // 
            this.grpShippingType.Controls.Add(this.rdoSmartpost);
            this.grpShippingType.Controls.Add(this.rdoLTLFreight);
            this.grpShippingType.Controls.Add(this.rdoIntraExpress);
            this.grpShippingType.Controls.Add(this.rdoTDGround);
            this.grpShippingType.Controls.Add(this.rdoTDExpress);
            this.grpShippingType.Controls.Add(this.rdoGround);
            this.grpShippingType.Controls.Add(this.rdoExportExpress);
            this.grpShippingType.Controls.Add(this.rdoExpress);
            this.grpShippingType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpShippingType.ForeColor = System.Drawing.Color.Blue;
            this.grpShippingType.Location = new System.Drawing.Point(12, 13);
            this.grpShippingType.Name = "grpShippingType";
            this.grpShippingType.Size = new System.Drawing.Size(134, 163);
            this.grpShippingType.TabIndex = 0;
            this.grpShippingType.TabStop = false;
            this.grpShippingType.Text = "Shipping Type";
            // 
            // rdoSmartpost
            // 
            this.rdoSmartpost.AutoSize = true;
            this.rdoSmartpost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSmartpost.ForeColor = System.Drawing.Color.Black;
            this.rdoSmartpost.Location = new System.Drawing.Point(6, 83);
            this.rdoSmartpost.Name = "rdoSmartpost";
            this.rdoSmartpost.Size = new System.Drawing.Size(72, 17);
            this.rdoSmartpost.TabIndex = 7;
            this.rdoSmartpost.TabStop = true;
            this.rdoSmartpost.Text = "Smartpost";
            this.rdoSmartpost.UseVisualStyleBackColor = true;
            this.rdoSmartpost.CheckedChanged += new System.EventHandler(this.rdoSmartpost_CheckedChanged);
            // 
            // rdoLTLFreight
            // 
            this.rdoLTLFreight.AutoSize = true;
            this.rdoLTLFreight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoLTLFreight.ForeColor = System.Drawing.Color.Black;
            this.rdoLTLFreight.Location = new System.Drawing.Point(6, 66);
            this.rdoLTLFreight.Name = "rdoLTLFreight";
            this.rdoLTLFreight.Size = new System.Drawing.Size(79, 17);
            this.rdoLTLFreight.TabIndex = 6;
            this.rdoLTLFreight.TabStop = true;
            this.rdoLTLFreight.Text = "LTL Freight";
            this.rdoLTLFreight.UseVisualStyleBackColor = true;
            this.rdoLTLFreight.CheckedChanged += new System.EventHandler(this.rdoLTLFreight_CheckedChanged);
            // 
            // rdoIntraExpress
            // 
            this.rdoIntraExpress.AutoSize = true;
            this.rdoIntraExpress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoIntraExpress.ForeColor = System.Drawing.Color.Black;
            this.rdoIntraExpress.Location = new System.Drawing.Point(6, 99);
            this.rdoIntraExpress.Name = "rdoIntraExpress";
            this.rdoIntraExpress.Size = new System.Drawing.Size(125, 17);
            this.rdoIntraExpress.TabIndex = 5;
            this.rdoIntraExpress.Text = "Express (Intra Country)";
            this.rdoIntraExpress.UseVisualStyleBackColor = true;
            this.rdoIntraExpress.CheckedChanged += new System.EventHandler(this.rdoIntraCAExpress_CheckedChanged);
            // 
            // rdoTDGround
            // 
            this.rdoTDGround.AutoSize = true;
            this.rdoTDGround.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTDGround.ForeColor = System.Drawing.Color.Black;
            this.rdoTDGround.Location = new System.Drawing.Point(6, 137);
            this.rdoTDGround.Name = "rdoTDGround";
            this.rdoTDGround.Size = new System.Drawing.Size(78, 17);
            this.rdoTDGround.TabIndex = 4;
            this.rdoTDGround.Text = "TD Ground";
            this.rdoTDGround.UseVisualStyleBackColor = true;
            this.rdoTDGround.CheckedChanged += new System.EventHandler(this.rdoTDGround_CheckedChanged);
            // 
            // rdoTDExpress
            // 
            this.rdoTDExpress.AutoSize = true;
            this.rdoTDExpress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTDExpress.ForeColor = System.Drawing.Color.Black;
            this.rdoTDExpress.Location = new System.Drawing.Point(6, 119);
            this.rdoTDExpress.Name = "rdoTDExpress";
            this.rdoTDExpress.Size = new System.Drawing.Size(80, 17);
            this.rdoTDExpress.TabIndex = 3;
            this.rdoTDExpress.Text = "TD Express";
            this.rdoTDExpress.UseVisualStyleBackColor = true;
            this.rdoTDExpress.CheckedChanged += new System.EventHandler(this.rdoTDExpress_CheckedChanged);
            // 
            // rdoGround
            // 
            this.rdoGround.AutoSize = true;
            this.rdoGround.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoGround.ForeColor = System.Drawing.Color.Black;
            this.rdoGround.Location = new System.Drawing.Point(7, 48);
            this.rdoGround.Name = "rdoGround";
            this.rdoGround.Size = new System.Drawing.Size(60, 17);
            this.rdoGround.TabIndex = 2;
            this.rdoGround.Text = "Ground";
            this.rdoGround.UseVisualStyleBackColor = true;
            this.rdoGround.CheckedChanged += new System.EventHandler(this.rdoGround_CheckedChanged);
            // 
            // rdoExportExpress
            // 
            this.rdoExportExpress.AutoSize = true;
            this.rdoExportExpress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoExportExpress.ForeColor = System.Drawing.Color.Black;
            this.rdoExportExpress.Location = new System.Drawing.Point(7, 32);
            this.rdoExportExpress.Name = "rdoExportExpress";
            this.rdoExportExpress.Size = new System.Drawing.Size(95, 17);
            this.rdoExportExpress.TabIndex = 1;
            this.rdoExportExpress.Text = "Export Express";
            this.rdoExportExpress.UseVisualStyleBackColor = true;
            this.rdoExportExpress.CheckedChanged += new System.EventHandler(this.rdoExportExpress_CheckedChanged);
            // 
            // rdoExpress
            // 
            this.rdoExpress.AutoSize = true;
            this.rdoExpress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoExpress.ForeColor = System.Drawing.Color.Black;
            this.rdoExpress.Location = new System.Drawing.Point(7, 15);
            this.rdoExpress.Name = "rdoExpress";
            this.rdoExpress.Size = new System.Drawing.Size(62, 17);
            this.rdoExpress.TabIndex = 0;
            this.rdoExpress.Text = "Express";
            this.rdoExpress.UseVisualStyleBackColor = true;
            this.rdoExpress.CheckedChanged += new System.EventHandler(this.rdoExpress_CheckedChanged);
            // 
            // grpDocTabFields
            // 
            this.grpDocTabFields.Controls.Add(this.chkReference12);
            this.grpDocTabFields.Controls.Add(this.ddlValues12);
            this.grpDocTabFields.Controls.Add(this.txtHeadings12);
            this.grpDocTabFields.Controls.Add(this.chkReference11);
            this.grpDocTabFields.Controls.Add(this.chkReference10);
            this.grpDocTabFields.Controls.Add(this.chkReference9);
            this.grpDocTabFields.Controls.Add(this.chkReference8);
            this.grpDocTabFields.Controls.Add(this.chkReference7);
            this.grpDocTabFields.Controls.Add(this.chkReference6);
            this.grpDocTabFields.Controls.Add(this.chkReference5);
            this.grpDocTabFields.Controls.Add(this.chkReference4);
            this.grpDocTabFields.Controls.Add(this.chkReference3);
            this.grpDocTabFields.Controls.Add(this.chkReference2);
            this.grpDocTabFields.Controls.Add(this.chkReference1);
            this.grpDocTabFields.Controls.Add(this.ddlValues11);
            this.grpDocTabFields.Controls.Add(this.ddlValues10);
            this.grpDocTabFields.Controls.Add(this.ddlValues9);
            this.grpDocTabFields.Controls.Add(this.ddlValues8);
            this.grpDocTabFields.Controls.Add(this.ddlValues7);
            this.grpDocTabFields.Controls.Add(this.ddlValues6);
            this.grpDocTabFields.Controls.Add(this.ddlValues5);
            this.grpDocTabFields.Controls.Add(this.ddlValues4);
            this.grpDocTabFields.Controls.Add(this.ddlValues3);
            this.grpDocTabFields.Controls.Add(this.ddlValues2);
            this.grpDocTabFields.Controls.Add(this.ddlValues1);
            this.grpDocTabFields.Controls.Add(this.txtHeadings11);
            this.grpDocTabFields.Controls.Add(this.txtHeadings10);
            this.grpDocTabFields.Controls.Add(this.txtHeadings9);
            this.grpDocTabFields.Controls.Add(this.txtHeadings8);
            this.grpDocTabFields.Controls.Add(this.txtHeadings7);
            this.grpDocTabFields.Controls.Add(this.txtHeadings6);
            this.grpDocTabFields.Controls.Add(this.txtHeadings5);
            this.grpDocTabFields.Controls.Add(this.txtHeadings4);
            this.grpDocTabFields.Controls.Add(this.txtHeadings3);
            this.grpDocTabFields.Controls.Add(this.txtHeadings2);
            this.grpDocTabFields.Controls.Add(this.txtHeadings1);
            this.grpDocTabFields.Controls.Add(this.lbReferences);
            this.grpDocTabFields.Controls.Add(this.lbValues);
            this.grpDocTabFields.Controls.Add(this.lbHeadings);
            this.grpDocTabFields.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDocTabFields.ForeColor = System.Drawing.Color.Blue;
            this.grpDocTabFields.Location = new System.Drawing.Point(152, 13);
            this.grpDocTabFields.Name = "grpDocTabFields";
            this.grpDocTabFields.Size = new System.Drawing.Size(434, 388);
            this.grpDocTabFields.TabIndex = 1;
            this.grpDocTabFields.TabStop = false;
            this.grpDocTabFields.Text = "Doc Tab Fields";
            // 
            // chkReference12
            // 
            this.chkReference12.AutoSize = true;
            this.chkReference12.ForeColor = System.Drawing.Color.Black;
            this.chkReference12.Location = new System.Drawing.Point(375, 348);
            this.chkReference12.Name = "chkReference12";
            this.chkReference12.Size = new System.Drawing.Size(15, 14);
            this.chkReference12.TabIndex = 38;
            this.chkReference12.UseVisualStyleBackColor = true;
            this.chkReference12.Visible = false;
            this.chkReference12.Click += new System.EventHandler(this.chkReference12_Click);
            // 
            // ddlValues12
            // 
            this.ddlValues12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues12.ForeColor = System.Drawing.Color.Black;
            this.ddlValues12.FormattingEnabled = true;
            this.ddlValues12.Location = new System.Drawing.Point(175, 348);
            this.ddlValues12.Name = "ddlValues12";
            this.ddlValues12.Size = new System.Drawing.Size(194, 21);
            this.ddlValues12.TabIndex = 37;
            this.ddlValues12.SelectionChangeCommitted += new System.EventHandler(this.ddlValues12_SelectionChangeCommitted);
            // 
            // txtHeadings12
            // 
            this.txtHeadings12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings12.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings12.Location = new System.Drawing.Point(10, 348);
            this.txtHeadings12.Name = "txtHeadings12";
            this.txtHeadings12.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings12.TabIndex = 36;
            // 
            // chkReference11
            // 
            this.chkReference11.AutoSize = true;
            this.chkReference11.ForeColor = System.Drawing.Color.Black;
            this.chkReference11.Location = new System.Drawing.Point(376, 317);
            this.chkReference11.Name = "chkReference11";
            this.chkReference11.Size = new System.Drawing.Size(15, 14);
            this.chkReference11.TabIndex = 35;
            this.chkReference11.UseVisualStyleBackColor = true;
            this.chkReference11.Visible = false;
            this.chkReference11.Click += new System.EventHandler(this.chkReference11_Click);
            // 
            // chkReference10
            // 
            this.chkReference10.AutoSize = true;
            this.chkReference10.ForeColor = System.Drawing.Color.Black;
            this.chkReference10.Location = new System.Drawing.Point(376, 289);
            this.chkReference10.Name = "chkReference10";
            this.chkReference10.Size = new System.Drawing.Size(15, 14);
            this.chkReference10.TabIndex = 34;
            this.chkReference10.UseVisualStyleBackColor = true;
            this.chkReference10.Visible = false;
            this.chkReference10.Click += new System.EventHandler(this.chkReference10_Click);
            // 
            // chkReference9
            // 
            this.chkReference9.AutoSize = true;
            this.chkReference9.ForeColor = System.Drawing.Color.Black;
            this.chkReference9.Location = new System.Drawing.Point(376, 261);
            this.chkReference9.Name = "chkReference9";
            this.chkReference9.Size = new System.Drawing.Size(15, 14);
            this.chkReference9.TabIndex = 33;
            this.chkReference9.UseVisualStyleBackColor = true;
            this.chkReference9.Visible = false;
            this.chkReference9.Click += new System.EventHandler(this.chkReference9_Click);
            // 
            // chkReference8
            // 
            this.chkReference8.AutoSize = true;
            this.chkReference8.ForeColor = System.Drawing.Color.Black;
            this.chkReference8.Location = new System.Drawing.Point(376, 233);
            this.chkReference8.Name = "chkReference8";
            this.chkReference8.Size = new System.Drawing.Size(15, 14);
            this.chkReference8.TabIndex = 32;
            this.chkReference8.UseVisualStyleBackColor = true;
            this.chkReference8.Visible = false;
            this.chkReference8.Click += new System.EventHandler(this.chkReference8_Click);
            // 
            // chkReference7
            // 
            this.chkReference7.AutoSize = true;
            this.chkReference7.ForeColor = System.Drawing.Color.Black;
            this.chkReference7.Location = new System.Drawing.Point(376, 205);
            this.chkReference7.Name = "chkReference7";
            this.chkReference7.Size = new System.Drawing.Size(15, 14);
            this.chkReference7.TabIndex = 31;
            this.chkReference7.UseVisualStyleBackColor = true;
            this.chkReference7.Visible = false;
            this.chkReference7.Click += new System.EventHandler(this.chkReference7_Click);
            // 
            // chkReference6
            // 
            this.chkReference6.AutoSize = true;
            this.chkReference6.ForeColor = System.Drawing.Color.Black;
            this.chkReference6.Location = new System.Drawing.Point(376, 177);
            this.chkReference6.Name = "chkReference6";
            this.chkReference6.Size = new System.Drawing.Size(15, 14);
            this.chkReference6.TabIndex = 30;
            this.chkReference6.UseVisualStyleBackColor = true;
            this.chkReference6.Visible = false;
            this.chkReference6.Click += new System.EventHandler(this.chkReference6_Click);
            // 
            // chkReference5
            // 
            this.chkReference5.AutoSize = true;
            this.chkReference5.ForeColor = System.Drawing.Color.Black;
            this.chkReference5.Location = new System.Drawing.Point(376, 149);
            this.chkReference5.Name = "chkReference5";
            this.chkReference5.Size = new System.Drawing.Size(15, 14);
            this.chkReference5.TabIndex = 29;
            this.chkReference5.UseVisualStyleBackColor = true;
            this.chkReference5.Visible = false;
            this.chkReference5.Click += new System.EventHandler(this.chkReference5_Click);
            // 
            // chkReference4
            // 
            this.chkReference4.AutoSize = true;
            this.chkReference4.ForeColor = System.Drawing.Color.Black;
            this.chkReference4.Location = new System.Drawing.Point(376, 121);
            this.chkReference4.Name = "chkReference4";
            this.chkReference4.Size = new System.Drawing.Size(15, 14);
            this.chkReference4.TabIndex = 28;
            this.chkReference4.UseVisualStyleBackColor = true;
            this.chkReference4.Visible = false;
            this.chkReference4.Click += new System.EventHandler(this.chkReference4_Click);
            // 
            // chkReference3
            // 
            this.chkReference3.AutoSize = true;
            this.chkReference3.ForeColor = System.Drawing.Color.Black;
            this.chkReference3.Location = new System.Drawing.Point(376, 93);
            this.chkReference3.Name = "chkReference3";
            this.chkReference3.Size = new System.Drawing.Size(15, 14);
            this.chkReference3.TabIndex = 27;
            this.chkReference3.UseVisualStyleBackColor = true;
            this.chkReference3.Visible = false;
            this.chkReference3.Click += new System.EventHandler(this.chkReference3_Click);
            // 
            // chkReference2
            // 
            this.chkReference2.AutoSize = true;
            this.chkReference2.ForeColor = System.Drawing.Color.Black;
            this.chkReference2.Location = new System.Drawing.Point(376, 65);
            this.chkReference2.Name = "chkReference2";
            this.chkReference2.Size = new System.Drawing.Size(15, 14);
            this.chkReference2.TabIndex = 26;
            this.chkReference2.UseVisualStyleBackColor = true;
            this.chkReference2.Visible = false;
            this.chkReference2.Click += new System.EventHandler(this.chkReference2_Click);
            this.chkReference2.CheckedChanged += new System.EventHandler(this.chkReference2_CheckedChanged);
            // 
            // chkReference1
            // 
            this.chkReference1.AutoSize = true;
            this.chkReference1.ForeColor = System.Drawing.Color.Black;
            this.chkReference1.Location = new System.Drawing.Point(376, 37);
            this.chkReference1.Name = "chkReference1";
            this.chkReference1.Size = new System.Drawing.Size(15, 14);
            this.chkReference1.TabIndex = 25;
            this.chkReference1.UseVisualStyleBackColor = true;
            this.chkReference1.Visible = false;
            this.chkReference1.Click += new System.EventHandler(this.chkReference1_Click);
            this.chkReference1.CheckedChanged += new System.EventHandler(this.chkReference1_CheckedChanged);
            // 
            // ddlValues11
            // 
            this.ddlValues11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues11.ForeColor = System.Drawing.Color.Black;
            this.ddlValues11.FormattingEnabled = true;
            this.ddlValues11.Location = new System.Drawing.Point(175, 317);
            this.ddlValues11.Name = "ddlValues11";
            this.ddlValues11.Size = new System.Drawing.Size(194, 21);
            this.ddlValues11.TabIndex = 24;
            this.ddlValues11.SelectionChangeCommitted += new System.EventHandler(this.ddlValues11_SelectionChangeCommitted);
            // 
            // ddlValues10
            // 
            this.ddlValues10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues10.ForeColor = System.Drawing.Color.Black;
            this.ddlValues10.FormattingEnabled = true;
            this.ddlValues10.Location = new System.Drawing.Point(175, 289);
            this.ddlValues10.Name = "ddlValues10";
            this.ddlValues10.Size = new System.Drawing.Size(194, 21);
            this.ddlValues10.TabIndex = 23;
            this.ddlValues10.SelectionChangeCommitted += new System.EventHandler(this.ddlValues10_SelectionChangeCommitted);
            // 
            // ddlValues9
            // 
            this.ddlValues9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues9.ForeColor = System.Drawing.Color.Black;
            this.ddlValues9.FormattingEnabled = true;
            this.ddlValues9.Location = new System.Drawing.Point(175, 261);
            this.ddlValues9.Name = "ddlValues9";
            this.ddlValues9.Size = new System.Drawing.Size(194, 21);
            this.ddlValues9.TabIndex = 22;
            this.ddlValues9.SelectionChangeCommitted += new System.EventHandler(this.ddlValues9_SelectionChangeCommitted);
            // 
            // ddlValues8
            // 
            this.ddlValues8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues8.ForeColor = System.Drawing.Color.Black;
            this.ddlValues8.FormattingEnabled = true;
            this.ddlValues8.Location = new System.Drawing.Point(175, 233);
            this.ddlValues8.Name = "ddlValues8";
            this.ddlValues8.Size = new System.Drawing.Size(194, 21);
            this.ddlValues8.TabIndex = 21;
            this.ddlValues8.SelectionChangeCommitted += new System.EventHandler(this.ddlValues8_SelectionChangeCommitted);
            // 
            // ddlValues7
            // 
            this.ddlValues7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues7.ForeColor = System.Drawing.Color.Black;
            this.ddlValues7.FormattingEnabled = true;
            this.ddlValues7.Location = new System.Drawing.Point(175, 205);
            this.ddlValues7.Name = "ddlValues7";
            this.ddlValues7.Size = new System.Drawing.Size(194, 21);
            this.ddlValues7.TabIndex = 20;
            this.ddlValues7.SelectionChangeCommitted += new System.EventHandler(this.ddlValues7_SelectionChangeCommitted);
            // 
            // ddlValues6
            // 
            this.ddlValues6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues6.ForeColor = System.Drawing.Color.Black;
            this.ddlValues6.FormattingEnabled = true;
            this.ddlValues6.Location = new System.Drawing.Point(175, 177);
            this.ddlValues6.Name = "ddlValues6";
            this.ddlValues6.Size = new System.Drawing.Size(194, 21);
            this.ddlValues6.TabIndex = 19;
            this.ddlValues6.SelectionChangeCommitted += new System.EventHandler(this.ddlValues6_SelectionChangeCommitted);
            // 
            // ddlValues5
            // 
            this.ddlValues5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues5.ForeColor = System.Drawing.Color.Black;
            this.ddlValues5.FormattingEnabled = true;
            this.ddlValues5.Location = new System.Drawing.Point(175, 149);
            this.ddlValues5.Name = "ddlValues5";
            this.ddlValues5.Size = new System.Drawing.Size(194, 21);
            this.ddlValues5.TabIndex = 18;
            this.ddlValues5.SelectionChangeCommitted += new System.EventHandler(this.ddlValues5_SelectionChangeCommitted);
            // 
            // ddlValues4
            // 
            this.ddlValues4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues4.ForeColor = System.Drawing.Color.Black;
            this.ddlValues4.FormattingEnabled = true;
            this.ddlValues4.Location = new System.Drawing.Point(175, 121);
            this.ddlValues4.Name = "ddlValues4";
            this.ddlValues4.Size = new System.Drawing.Size(194, 21);
            this.ddlValues4.TabIndex = 17;
            this.ddlValues4.SelectionChangeCommitted += new System.EventHandler(this.ddlValues4_SelectionChangeCommitted);
            // 
            // ddlValues3
            // 
            this.ddlValues3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues3.ForeColor = System.Drawing.Color.Black;
            this.ddlValues3.FormattingEnabled = true;
            this.ddlValues3.Location = new System.Drawing.Point(175, 93);
            this.ddlValues3.Name = "ddlValues3";
            this.ddlValues3.Size = new System.Drawing.Size(194, 21);
            this.ddlValues3.TabIndex = 16;
            this.ddlValues3.SelectionChangeCommitted += new System.EventHandler(this.ddlValues3_SelectionChangeCommitted);
            // 
            // ddlValues2
            // 
            this.ddlValues2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues2.ForeColor = System.Drawing.Color.Black;
            this.ddlValues2.FormattingEnabled = true;
            this.ddlValues2.Location = new System.Drawing.Point(175, 65);
            this.ddlValues2.Name = "ddlValues2";
            this.ddlValues2.Size = new System.Drawing.Size(194, 21);
            this.ddlValues2.TabIndex = 15;
            this.ddlValues2.SelectionChangeCommitted += new System.EventHandler(this.ddlValues2_SelectionChangeCommitted);
            // 
            // ddlValues1
            // 
            this.ddlValues1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlValues1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlValues1.ForeColor = System.Drawing.Color.Black;
            this.ddlValues1.FormattingEnabled = true;
            this.ddlValues1.Location = new System.Drawing.Point(175, 37);
            this.ddlValues1.Name = "ddlValues1";
            this.ddlValues1.Size = new System.Drawing.Size(194, 21);
            this.ddlValues1.TabIndex = 14;
            this.ddlValues1.SelectionChangeCommitted += new System.EventHandler(this.ddlValues1_SelectionChangeCommitted);
            this.ddlValues1.SelectedIndexChanged += new System.EventHandler(this.ddlValues1_SelectedIndexChanged);
            // 
            // txtHeadings11
            // 
            this.txtHeadings11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings11.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings11.Location = new System.Drawing.Point(10, 317);
            this.txtHeadings11.Name = "txtHeadings11";
            this.txtHeadings11.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings11.TabIndex = 13;
            // 
            // txtHeadings10
            // 
            this.txtHeadings10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings10.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings10.Location = new System.Drawing.Point(10, 289);
            this.txtHeadings10.Name = "txtHeadings10";
            this.txtHeadings10.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings10.TabIndex = 12;
            // 
            // txtHeadings9
            // 
            this.txtHeadings9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings9.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings9.Location = new System.Drawing.Point(10, 261);
            this.txtHeadings9.Name = "txtHeadings9";
            this.txtHeadings9.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings9.TabIndex = 11;
            // 
            // txtHeadings8
            // 
            this.txtHeadings8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings8.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings8.Location = new System.Drawing.Point(10, 233);
            this.txtHeadings8.Name = "txtHeadings8";
            this.txtHeadings8.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings8.TabIndex = 10;
            // 
            // txtHeadings7
            // 
            this.txtHeadings7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings7.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings7.Location = new System.Drawing.Point(10, 205);
            this.txtHeadings7.Name = "txtHeadings7";
            this.txtHeadings7.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings7.TabIndex = 9;
            // 
            // txtHeadings6
            // 
            this.txtHeadings6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings6.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings6.Location = new System.Drawing.Point(10, 177);
            this.txtHeadings6.Name = "txtHeadings6";
            this.txtHeadings6.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings6.TabIndex = 8;
            // 
            // txtHeadings5
            // 
            this.txtHeadings5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings5.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings5.Location = new System.Drawing.Point(10, 149);
            this.txtHeadings5.Name = "txtHeadings5";
            this.txtHeadings5.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings5.TabIndex = 7;
            // 
            // txtHeadings4
            // 
            this.txtHeadings4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings4.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings4.Location = new System.Drawing.Point(10, 121);
            this.txtHeadings4.Name = "txtHeadings4";
            this.txtHeadings4.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings4.TabIndex = 6;
            // 
            // txtHeadings3
            // 
            this.txtHeadings3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings3.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings3.Location = new System.Drawing.Point(10, 93);
            this.txtHeadings3.Name = "txtHeadings3";
            this.txtHeadings3.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings3.TabIndex = 5;
            // 
            // txtHeadings2
            // 
            this.txtHeadings2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings2.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings2.Location = new System.Drawing.Point(10, 65);
            this.txtHeadings2.Name = "txtHeadings2";
            this.txtHeadings2.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings2.TabIndex = 4;
            // 
            // txtHeadings1
            // 
            this.txtHeadings1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeadings1.ForeColor = System.Drawing.Color.Black;
            this.txtHeadings1.Location = new System.Drawing.Point(10, 37);
            this.txtHeadings1.MaxLength = 15;
            this.txtHeadings1.Name = "txtHeadings1";
            this.txtHeadings1.Size = new System.Drawing.Size(159, 20);
            this.txtHeadings1.TabIndex = 3;
            // 
            // lbReferences
            // 
            this.lbReferences.AutoSize = true;
            this.lbReferences.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbReferences.ForeColor = System.Drawing.Color.Black;
            this.lbReferences.Location = new System.Drawing.Point(369, 20);
            this.lbReferences.Name = "lbReferences";
            this.lbReferences.Size = new System.Drawing.Size(57, 13);
            this.lbReferences.TabIndex = 2;
            this.lbReferences.Text = "Reference";
            this.lbReferences.Visible = false;
            // 
            // lbValues
            // 
            this.lbValues.AutoSize = true;
            this.lbValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbValues.ForeColor = System.Drawing.Color.Black;
            this.lbValues.Location = new System.Drawing.Point(172, 20);
            this.lbValues.Name = "lbValues";
            this.lbValues.Size = new System.Drawing.Size(39, 13);
            this.lbValues.TabIndex = 1;
            this.lbValues.Text = "Values";
            // 
            // lbHeadings
            // 
            this.lbHeadings.AutoSize = true;
            this.lbHeadings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHeadings.ForeColor = System.Drawing.Color.Black;
            this.lbHeadings.Location = new System.Drawing.Point(7, 20);
            this.lbHeadings.Name = "lbHeadings";
            this.lbHeadings.Size = new System.Drawing.Size(52, 13);
            this.lbHeadings.TabIndex = 0;
            this.lbHeadings.Text = "Headings";
            this.tooltip.SetToolTip(this.lbHeadings, "This field allows customization of the heading name with a limitation of 15 charac" +
        "ters");
            // 
            // grpDocOrientation
            // 
            this.grpDocOrientation.Controls.Add(this.rdoBottom);
            this.grpDocOrientation.Controls.Add(this.rdoTop);
            this.grpDocOrientation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDocOrientation.ForeColor = System.Drawing.Color.Blue;
            this.grpDocOrientation.Location = new System.Drawing.Point(12, 204);
            this.grpDocOrientation.Name = "grpDocOrientation";
            this.grpDocOrientation.Size = new System.Drawing.Size(134, 79);
            this.grpDocOrientation.TabIndex = 2;
            this.grpDocOrientation.TabStop = false;
            this.grpDocOrientation.Text = "Doc Tab Orientation";
            // 
            // rdoBottom
            // 
            this.rdoBottom.AutoSize = true;
            this.rdoBottom.Checked = true;
            this.rdoBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoBottom.ForeColor = System.Drawing.Color.Black;
            this.rdoBottom.Location = new System.Drawing.Point(7, 59);
            this.rdoBottom.Name = "rdoBottom";
            this.rdoBottom.Size = new System.Drawing.Size(58, 17);
            this.rdoBottom.TabIndex = 1;
            this.rdoBottom.TabStop = true;
            this.rdoBottom.Text = "Bottom";
            this.rdoBottom.UseVisualStyleBackColor = true;
            this.rdoBottom.CheckedChanged += new System.EventHandler(this.rdoBottom_CheckedChanged);
            // 
            // rdoTop
            // 
            this.rdoTop.AutoSize = true;
            this.rdoTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoTop.ForeColor = System.Drawing.Color.Black;
            this.rdoTop.Location = new System.Drawing.Point(7, 32);
            this.rdoTop.Name = "rdoTop";
            this.rdoTop.Size = new System.Drawing.Size(44, 17);
            this.rdoTop.TabIndex = 0;
            this.rdoTop.Text = "Top";
            this.rdoTop.UseVisualStyleBackColor = true;
            this.rdoTop.CheckedChanged += new System.EventHandler(this.rdoTop_CheckedChanged);
            // 
            // btnCopyAll
            // 
            this.btnCopyAll.Location = new System.Drawing.Point(13, 367);
            this.btnCopyAll.Name = "btnCopyAll";
            this.btnCopyAll.Size = new System.Drawing.Size(133, 34);
            this.btnCopyAll.TabIndex = 3;
            this.btnCopyAll.Text = "Copy To All Meters";
            this.btnCopyAll.UseVisualStyleBackColor = true;
            this.btnCopyAll.Click += new System.EventHandler(this.btnCopyAll_Click);
            // 
            // grpLabelStockType
            // 
            this.grpLabelStockType.Controls.Add(this.rdoDocTabTrailingEdge);
            this.grpLabelStockType.Controls.Add(this.rdoDocTabLeadingEdge);
            this.grpLabelStockType.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLabelStockType.ForeColor = System.Drawing.Color.Blue;
            this.grpLabelStockType.Location = new System.Drawing.Point(12, 287);
            this.grpLabelStockType.Margin = new System.Windows.Forms.Padding(2);
            this.grpLabelStockType.Name = "grpLabelStockType";
            this.grpLabelStockType.Padding = new System.Windows.Forms.Padding(2);
            this.grpLabelStockType.Size = new System.Drawing.Size(134, 78);
            this.grpLabelStockType.TabIndex = 4;
            this.grpLabelStockType.TabStop = false;
            this.grpLabelStockType.Text = "Label Stock Type";
            // 
            // rdoDocTabTrailingEdge
            // 
            this.rdoDocTabTrailingEdge.AutoSize = true;
            this.rdoDocTabTrailingEdge.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDocTabTrailingEdge.ForeColor = System.Drawing.Color.Black;
            this.rdoDocTabTrailingEdge.Location = new System.Drawing.Point(8, 57);
            this.rdoDocTabTrailingEdge.Margin = new System.Windows.Forms.Padding(2);
            this.rdoDocTabTrailingEdge.Name = "rdoDocTabTrailingEdge";
            this.rdoDocTabTrailingEdge.Size = new System.Drawing.Size(87, 17);
            this.rdoDocTabTrailingEdge.TabIndex = 1;
            this.rdoDocTabTrailingEdge.Text = "Trailing Edge";
            this.rdoDocTabTrailingEdge.UseVisualStyleBackColor = true;
            // 
            // rdoDocTabLeadingEdge
            // 
            this.rdoDocTabLeadingEdge.AutoSize = true;
            this.rdoDocTabLeadingEdge.Checked = true;
            this.rdoDocTabLeadingEdge.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoDocTabLeadingEdge.ForeColor = System.Drawing.Color.Black;
            this.rdoDocTabLeadingEdge.Location = new System.Drawing.Point(8, 36);
            this.rdoDocTabLeadingEdge.Margin = new System.Windows.Forms.Padding(2);
            this.rdoDocTabLeadingEdge.Name = "rdoDocTabLeadingEdge";
            this.rdoDocTabLeadingEdge.Size = new System.Drawing.Size(91, 17);
            this.rdoDocTabLeadingEdge.TabIndex = 0;
            this.rdoDocTabLeadingEdge.TabStop = true;
            this.rdoDocTabLeadingEdge.Text = "Leading Edge";
            this.rdoDocTabLeadingEdge.UseVisualStyleBackColor = true;
            // 
            // chkTotalDocTabEnabled
            // 
            this.chkTotalDocTabEnabled.AutoSize = true;
            this.chkTotalDocTabEnabled.Location = new System.Drawing.Point(12, 180);
            this.chkTotalDocTabEnabled.Name = "chkTotalDocTabEnabled";
            this.chkTotalDocTabEnabled.Size = new System.Drawing.Size(136, 17);
            this.chkTotalDocTabEnabled.TabIndex = 5;
            this.chkTotalDocTabEnabled.Text = "PrintTotalDocTabLabel";
            this.chkTotalDocTabEnabled.UseVisualStyleBackColor = true;
            this.chkTotalDocTabEnabled.CheckedChanged += new System.EventHandler(this.chkTotalDocTabEnabled_CheckedChanged);
            // 
            // ucDocTabSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.chkTotalDocTabEnabled);
            this.Controls.Add(this.grpLabelStockType);
            this.Controls.Add(this.btnCopyAll);
            this.Controls.Add(this.grpDocOrientation);
            this.Controls.Add(this.grpDocTabFields);
            this.Controls.Add(this.grpShippingType);
            this.Name = "ucDocTabSettings";
            this.Size = new System.Drawing.Size(596, 422);
            this.Load += new System.EventHandler(this.ucDocTabSettings_Load);
            this.grpShippingType.ResumeLayout(false);
            this.grpShippingType.PerformLayout();
            this.grpDocTabFields.ResumeLayout(false);
            this.grpDocTabFields.PerformLayout();
            this.grpDocOrientation.ResumeLayout(false);
            this.grpDocOrientation.PerformLayout();
            this.grpLabelStockType.ResumeLayout(false);
            this.grpLabelStockType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private void grpShippingType_Enter(object sender, EventArgs e)
        {

        }
    }
}
