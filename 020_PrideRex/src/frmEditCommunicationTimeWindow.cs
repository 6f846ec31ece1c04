/*
 * Edits one existing maintenance window by replacing it. On load, the form copies the window's
 * type, validity range, weekday flags and first schedule's start and end times into the controls.
 * On Update, it builds a new MaintWindow from those controls and validates it. If the checks pass,
 * it removes the original through IntegrationLib, adds the new one and closes. The window passed
 * to the constructor is never changed here; it is only read on load and handed to the remove call.
 */
using PriraVik.SD.Entities;
using PriraVik.SD.Integration;
using System;
using System.Windows.Forms;
using System.Globalization;

namespace PrideRex
{
    
    public class frmEditCommunicationTimeWindow : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox tbStartTimeEdit;
        private Label lblStartTimeEdit;
        private TextBox tbEndTimeEdit;
        private Label lblEndTimeEdit;
        private ComboBox ddTimeWindowTypeEdit;
        private Label lblTimeWindowTypeEdit;
        private GroupBox grpValidDatesEdit;
        private CheckBox chkAlwaysValidEdit;
        private Label lblFromEdit;
        private Label lblToEdit;
        private GroupBox grpDaysEdit;
        private CheckBox chkSaturdayEdit;
        private CheckBox chkFridayEdit;
        private CheckBox chkThursdayEdit;
        private CheckBox chkWednesdayEdit;
        private CheckBox chkTuesdayEdit;
        private CheckBox chkMondayEdit;
        private CheckBox chkSundayEdit;
        private Button btnUpdateEdit;
        private Button btnCancelEdit;
        private DateTimePicker dtpToEdit;
        private DateTimePicker dtpFromEdit;

        /// <summary>
        /// Created in the constructor and used only by btnUpdateEdit_Click, which calls remove and
        /// then add on it.
        /// </summary>
        private IntegrationLib swdIntegrationObj;

        /// <summary>
        /// The window being edited; frmEditCommunicationTimeWindow_Load reads it, and
        /// btnUpdateEdit_Click passes it to RemoveMaintWindow.
        /// </summary>
        MaintWindow window;

        /// <summary>
        /// InitializeComponent runs first so every control exists before the Load handler fills
        /// them; the caller must supply a window, because Load dereferences it without a null
        /// check.
        /// </summary>
        public frmEditCommunicationTimeWindow(MaintWindow window)
        {
            InitializeComponent();
            swdIntegrationObj = new IntegrationLib();
            this.window = window;
        }

        /// <summary>
        /// Index 0 means Download and index 1 means Implement, matching the item order added in
        /// InitializeComponent. Any type other than Download is shown as Implement.
        /// </summary>
        private void frmEditCommunicationTimeWindow_Load(object sender, EventArgs e)
        {
            // populate the contents of the gui fields with the window data
            if (window.TheWindowType == WindowType.Download)
                ddTimeWindowTypeEdit.SelectedIndex = 0;
            else
                ddTimeWindowTypeEdit.SelectedIndex = 1;

            // A window counts as always valid only when its validity spans exactly
            // DateTime.MinValue to DateTime.MaxValue. That is the same pair btnUpdateEdit_Click
            // writes when the box is checked.
            chkAlwaysValidEdit.Checked = (window.Validity.StartTime == DateTime.MinValue && window.Validity.EndTime == DateTime.MaxValue);

            // Setting Checked raises CheckedChanged only when the value actually changes, so this
            // block sets visibility directly for both outcomes.
            if (chkAlwaysValidEdit.Checked)
            {
                dtpFromEdit.Visible = false;
                dtpToEdit.Visible = false;
                lblFromEdit.Visible = false;
                lblToEdit.Visible = false;
            }
            else
            {
                // The DateTimePicker Value setter throws if the date lies outside the picker's
                // MinDate and MaxDate.
                dtpFromEdit.Value = window.Validity.StartTime;
                dtpToEdit.Value = window.Validity.EndTime;
                dtpFromEdit.Visible = true;
                dtpToEdit.Visible = true;
                lblFromEdit.Visible = true;
                lblToEdit.Visible = true;
            }

            chkSundayEdit.Checked = window.Sunday;
            chkMondayEdit.Checked = window.Monday;
            chkTuesdayEdit.Checked = window.Tuesday;
            chkWednesdayEdit.Checked = window.Wednesday;
            chkThursdayEdit.Checked = window.Thursday;
            chkFridayEdit.Checked = window.Friday;
            chkSaturdayEdit.Checked = window.Saturday;

            // Only the first schedule entry is shown, so ScheduleTimes must hold at least one. The
            // "HHmm" format turns 09:30 into "0930", the same format parsed on update.
            tbStartTimeEdit.Text = String.Format("{0:HHmm}", window.ScheduleTimes[0].StartTime);
            tbEndTimeEdit.Text = String.Format("{0:HHmm}", window.ScheduleTimes[0].EndTime);
        }

        private void ddTimeWindowTypeEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void tbStartTimeEdit_TextChanged(object sender, EventArgs e)
        {
        }

        private void tbEndTimeEdit_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkSundayEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkMondayEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkTuesdayEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkWednesdayEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkThursdayEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkFridayEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkSaturdayEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only toggles visibility; the pickers keep their values while hidden, and
        /// btnUpdateEdit_Click ignores them when the box is checked.
        /// </summary>
        private void chkAlwaysValidEdit_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            if (checkBox.Checked)
            {
                dtpFromEdit.Visible = false;
                dtpToEdit.Visible = false;
                lblFromEdit.Visible = false;
                lblToEdit.Visible = false;
            }
            else
            {
                dtpFromEdit.Visible = true;
                dtpToEdit.Visible = true;
                lblFromEdit.Visible = true;
                lblToEdit.Visible = true;
            }
        }

        private void lblFromEdit_Click(object sender, EventArgs e)
        {

        }

        private void tbFromEdit_TextChanged(object sender, EventArgs e)
        {
        }

        private void lblToEdit_Click(object sender, EventArgs e)
        {

        }

        private void tbToEdit_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks run in order: at least one day, both times parse, at least an hour's span, then a
        /// valid date range. Only the first failure shows a warning, and canAdd stays true only if
        /// every check passes.
        /// </summary>
        private void btnUpdateEdit_Click(object sender, EventArgs e)
        {

            MaintWindow newWindow = new MaintWindow();
            DateTime startTime, endTime;
            bool canAdd = true;

            // window type
            newWindow.TheWindowType = (ddTimeWindowTypeEdit.SelectedIndex == 0) ? WindowType.Download : WindowType.Implement;

            // recurrence
            newWindow.Recurrence = RecurrenceType.Daily; // make a "Daily" recurrence type

            // choose days of the week and/or date range of window
            newWindow.Sunday = chkSundayEdit.Checked;
            newWindow.Monday = chkMondayEdit.Checked;
            newWindow.Tuesday = chkTuesdayEdit.Checked;
            newWindow.Wednesday = chkWednesdayEdit.Checked;
            newWindow.Thursday = chkThursdayEdit.Checked;
            newWindow.Friday = chkFridayEdit.Checked;
            newWindow.Saturday = chkSaturdayEdit.Checked;

            // With no weekday ticked, the window is rejected before the time boxes are looked at.
            if (newWindow.Sunday || newWindow.Monday || newWindow.Tuesday || newWindow.Wednesday || newWindow.Thursday || newWindow.Friday || newWindow.Saturday)
            {
                // check for times
                bool canParse = DateTime.TryParseExact(tbStartTimeEdit.Text, "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out startTime);
                // "HHmm" with the invariant culture needs exactly four digits on a 24-hour clock,
                // so "0930" parses but "930" or "9:30" fails. With no date in the pattern, both
                // results get the same current date.
                bool canParse2 = DateTime.TryParseExact(tbEndTimeEdit.Text, "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out endTime);

                if (canParse && canParse2)
                {
                    // Because both times share one date, a span is measured within a single day.
                    // For example, 0930 to 1030 passes (exactly one hour), 0930 to 1029 fails, and
                    // 2300 to 0100 fails.
                    if (endTime >= startTime.AddHours(1))
                    {
                        // The single schedule entry built here becomes ScheduleTimes[0], which is
                        // what the Load handler displays the next time this window is edited.
                        Schedule window1 = new Schedule();

                        window1.StartTime = startTime;
                        window1.EndTime = endTime;
                        newWindow.ScheduleTimes.Add(window1);

                        // check for valid dates
                        if (chkAlwaysValidEdit.Checked)
                        {
                            // Writes the MinValue/MaxValue pair that the Load handler recognises
                            // as always valid.
                            Schedule window2 = new Schedule();
                            window2.StartTime = DateTime.MinValue;
                            window2.EndTime = DateTime.MaxValue;
                            newWindow.Validity = window2;
                        }
                        else
                        {
                            // Equal From and To values pass, so a range of a single day is
                            // accepted.
                            if (dtpFromEdit.Value <= dtpToEdit.Value)
                            {
                                Schedule window2 = new Schedule();
                                window2.StartTime = dtpFromEdit.Value;
                                window2.EndTime = dtpToEdit.Value;
                                newWindow.Validity = window2;
                            }
                            else
                            {
                                canAdd = false;
                                MessageBox.Show("Please choose a valid end date.", "Warning: Edit Communication Window!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						    
                            }
                        }
                    }
                    else
                    {
                        canAdd = false;
                        MessageBox.Show("End time must be at least 1 hour past the start time.", "Warning: Edit Communication Window!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    canAdd = false;

                    // The message is built from the two parse flags; for example, if both fail it
                    // reads "Please enter a valid start and end time."
                    string message = "Please enter a valid ";

                    if (!canParse && !canParse2)
                        message += "start and end time.";
                    else if (!canParse)
                        message += "start time.";
                    else
                        message += "end time.";

                    MessageBox.Show(message, "Warning: Edit Communication Window!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
            }
            else
            {
                canAdd = false;
                MessageBox.Show("Please select at least one day for this window.", "Warning: Edit Communication Window!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							
            }

            // On any failed check the form stays open with the user's input intact. Otherwise the
            // original is removed before the replacement is added, and the form closes only after
            // both calls return.
            if (canAdd)
            {
                // Remove the current time window
                swdIntegrationObj.RemoveMaintWindow(window);

                // Add the new time window
                swdIntegrationObj.AddMaintWindow(newWindow);


                Close();
            }

        }

        private void btnCancelEdit_Click(object sender, EventArgs e)
        {
            // Closes without making any IntegrationLib call, so the original window stays as it
            // was.
            Close();

        }

        private void dtpFromEdit_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpToEdit_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer-owned components only on explicit disposal, then lets Form release
            // the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.tbStartTimeEdit = new System.Windows.Forms.TextBox();
            this.lblStartTimeEdit = new System.Windows.Forms.Label();
            this.tbEndTimeEdit = new System.Windows.Forms.TextBox();
            this.lblEndTimeEdit = new System.Windows.Forms.Label();
            this.ddTimeWindowTypeEdit = new System.Windows.Forms.ComboBox();
            this.lblTimeWindowTypeEdit = new System.Windows.Forms.Label();
            this.grpValidDatesEdit = new System.Windows.Forms.GroupBox();
            this.dtpToEdit = new System.Windows.Forms.DateTimePicker();
            this.dtpFromEdit = new System.Windows.Forms.DateTimePicker();
            this.chkAlwaysValidEdit = new System.Windows.Forms.CheckBox();
            this.lblFromEdit = new System.Windows.Forms.Label();
            this.lblToEdit = new System.Windows.Forms.Label();
            this.grpDaysEdit = new System.Windows.Forms.GroupBox();
            this.chkSaturdayEdit = new System.Windows.Forms.CheckBox();
            this.chkFridayEdit = new System.Windows.Forms.CheckBox();
            this.chkThursdayEdit = new System.Windows.Forms.CheckBox();
            this.chkWednesdayEdit = new System.Windows.Forms.CheckBox();
            this.chkTuesdayEdit = new System.Windows.Forms.CheckBox();
            this.chkMondayEdit = new System.Windows.Forms.CheckBox();
            this.chkSundayEdit = new System.Windows.Forms.CheckBox();
            this.btnUpdateEdit = new System.Windows.Forms.Button();
            this.btnCancelEdit = new System.Windows.Forms.Button();
            this.grpValidDatesEdit.SuspendLayout();
            this.grpDaysEdit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbStartTimeEdit
            // 
            this.tbStartTimeEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStartTimeEdit.ForeColor = System.Drawing.Color.Black;
            this.tbStartTimeEdit.Location = new System.Drawing.Point(152, 39);
            this.tbStartTimeEdit.Name = "tbStartTimeEdit";
            this.tbStartTimeEdit.Size = new System.Drawing.Size(108, 20);
            this.tbStartTimeEdit.TabIndex = 26;
            this.tbStartTimeEdit.TextChanged += new System.EventHandler(this.tbStartTimeEdit_TextChanged);
            // 
            // lblStartTimeEdit
            // 
            this.lblStartTimeEdit.AutoSize = true;
            this.lblStartTimeEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartTimeEdit.ForeColor = System.Drawing.Color.Black;
            this.lblStartTimeEdit.Location = new System.Drawing.Point(93, 41);
            this.lblStartTimeEdit.Name = "lblStartTimeEdit";
            this.lblStartTimeEdit.Size = new System.Drawing.Size(55, 13);
            this.lblStartTimeEdit.TabIndex = 25;
            this.lblStartTimeEdit.Text = "Start Time";
            // 
            // tbEndTimeEdit
            // 
            this.tbEndTimeEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEndTimeEdit.ForeColor = System.Drawing.Color.Black;
            this.tbEndTimeEdit.Location = new System.Drawing.Point(152, 65);
            this.tbEndTimeEdit.Name = "tbEndTimeEdit";
            this.tbEndTimeEdit.Size = new System.Drawing.Size(108, 20);
            this.tbEndTimeEdit.TabIndex = 24;
            this.tbEndTimeEdit.TextChanged += new System.EventHandler(this.tbEndTimeEdit_TextChanged);
            // 
            // lblEndTimeEdit
            // 
            this.lblEndTimeEdit.AutoSize = true;
            this.lblEndTimeEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndTimeEdit.ForeColor = System.Drawing.Color.Black;
            this.lblEndTimeEdit.Location = new System.Drawing.Point(96, 67);
            this.lblEndTimeEdit.Name = "lblEndTimeEdit";
            this.lblEndTimeEdit.Size = new System.Drawing.Size(52, 13);
            this.lblEndTimeEdit.TabIndex = 23;
            this.lblEndTimeEdit.Text = "End Time";
            // 
            // ddTimeWindowTypeEdit
            // 
            this.ddTimeWindowTypeEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddTimeWindowTypeEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddTimeWindowTypeEdit.ForeColor = System.Drawing.Color.Black;
            this.ddTimeWindowTypeEdit.FormattingEnabled = true;
            this.ddTimeWindowTypeEdit.Location = new System.Drawing.Point(152, 12);
            this.ddTimeWindowTypeEdit.Name = "ddTimeWindowTypeEdit";
            this.ddTimeWindowTypeEdit.Size = new System.Drawing.Size(130, 21);
            this.ddTimeWindowTypeEdit.TabIndex = 22;
            this.ddTimeWindowTypeEdit.Items.AddRange(new object[] {"Download", "Implement"
                    });
            this.ddTimeWindowTypeEdit.SelectedIndexChanged += new System.EventHandler(this.ddTimeWindowTypeEdit_SelectedIndexChanged);
            // 
            // lblTimeWindowTypeEdit
            // 
            this.lblTimeWindowTypeEdit.AutoSize = true;
            this.lblTimeWindowTypeEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeWindowTypeEdit.ForeColor = System.Drawing.Color.Black;
            this.lblTimeWindowTypeEdit.Location = new System.Drawing.Point(50, 15);
            this.lblTimeWindowTypeEdit.Name = "lblTimeWindowTypeEdit";
            this.lblTimeWindowTypeEdit.Size = new System.Drawing.Size(99, 13);
            this.lblTimeWindowTypeEdit.TabIndex = 21;
            this.lblTimeWindowTypeEdit.Text = "Time Window Type";
            // 
            // grpValidDatesEdit
            // 
            this.grpValidDatesEdit.Controls.Add(this.dtpToEdit);
            this.grpValidDatesEdit.Controls.Add(this.dtpFromEdit);
            this.grpValidDatesEdit.Controls.Add(this.chkAlwaysValidEdit);
            this.grpValidDatesEdit.Controls.Add(this.lblFromEdit);
            this.grpValidDatesEdit.Controls.Add(this.lblToEdit);
            this.grpValidDatesEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValidDatesEdit.ForeColor = System.Drawing.Color.Black;
            this.grpValidDatesEdit.Location = new System.Drawing.Point(230, 120);
            this.grpValidDatesEdit.Name = "grpValidDatesEdit";
            this.grpValidDatesEdit.Size = new System.Drawing.Size(180, 100);
            this.grpValidDatesEdit.TabIndex = 20;
            this.grpValidDatesEdit.TabStop = false;
            this.grpValidDatesEdit.Text = "Valid Dates";
            // 
            // dtpToEdit
            // 
            this.dtpToEdit.CustomFormat = "mm/dd/yyyy";
            this.dtpToEdit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToEdit.Location = new System.Drawing.Point(55, 67);
            this.dtpToEdit.Name = "dtpToEdit";
            this.dtpToEdit.Size = new System.Drawing.Size(107, 20);
            this.dtpToEdit.TabIndex = 39;
            this.dtpToEdit.Value = new System.DateTime(2014, 9, 9, 0, 0, 0, 0);
            this.dtpToEdit.ValueChanged += new System.EventHandler(this.dtpToEdit_ValueChanged);
            // 
            // dtpFromEdit
            // 
            this.dtpFromEdit.CustomFormat = "mm/dd/yyyy";
            this.dtpFromEdit.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromEdit.Location = new System.Drawing.Point(55, 41);
            this.dtpFromEdit.Name = "dtpFromEdit";
            this.dtpFromEdit.Size = new System.Drawing.Size(107, 20);
            this.dtpFromEdit.TabIndex = 38;
            this.dtpFromEdit.Value = new System.DateTime(2014, 9, 9, 0, 0, 0, 0);
            this.dtpFromEdit.ValueChanged += new System.EventHandler(this.dtpFromEdit_ValueChanged);
            // 
            // chkAlwaysValidEdit
            // 
            this.chkAlwaysValidEdit.AutoSize = true;
            this.chkAlwaysValidEdit.Location = new System.Drawing.Point(46, 19);
            this.chkAlwaysValidEdit.Name = "chkAlwaysValidEdit";
            this.chkAlwaysValidEdit.Size = new System.Drawing.Size(85, 17);
            this.chkAlwaysValidEdit.TabIndex = 33;
            this.chkAlwaysValidEdit.Text = "Always Valid";
            this.chkAlwaysValidEdit.UseVisualStyleBackColor = true;
            this.chkAlwaysValidEdit.CheckedChanged += new System.EventHandler(this.chkAlwaysValidEdit_CheckedChanged);
            // 
            // lblFromEdit
            // 
            this.lblFromEdit.AutoSize = true;
            this.lblFromEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromEdit.ForeColor = System.Drawing.Color.Black;
            this.lblFromEdit.Location = new System.Drawing.Point(16, 44);
            this.lblFromEdit.Name = "lblFromEdit";
            this.lblFromEdit.Size = new System.Drawing.Size(33, 13);
            this.lblFromEdit.TabIndex = 21;
            this.lblFromEdit.Text = "From:";
            this.lblFromEdit.Click += new System.EventHandler(this.lblFromEdit_Click);
            // 
            // lblToEdit
            // 
            this.lblToEdit.AutoSize = true;
            this.lblToEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToEdit.ForeColor = System.Drawing.Color.Black;
            this.lblToEdit.Location = new System.Drawing.Point(26, 70);
            this.lblToEdit.Name = "lblToEdit";
            this.lblToEdit.Size = new System.Drawing.Size(23, 13);
            this.lblToEdit.TabIndex = 19;
            this.lblToEdit.Text = "To:";
            this.lblToEdit.Click += new System.EventHandler(this.lblToEdit_Click);
            // 
            // grpDaysEdit
            // 
            this.grpDaysEdit.Controls.Add(this.chkSaturdayEdit);
            this.grpDaysEdit.Controls.Add(this.chkFridayEdit);
            this.grpDaysEdit.Controls.Add(this.chkThursdayEdit);
            this.grpDaysEdit.Controls.Add(this.chkWednesdayEdit);
            this.grpDaysEdit.Controls.Add(this.chkTuesdayEdit);
            this.grpDaysEdit.Controls.Add(this.chkMondayEdit);
            this.grpDaysEdit.Controls.Add(this.chkSundayEdit);
            this.grpDaysEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDaysEdit.ForeColor = System.Drawing.Color.Black;
            this.grpDaysEdit.Location = new System.Drawing.Point(45, 120);
            this.grpDaysEdit.Name = "grpDaysEdit";
            this.grpDaysEdit.Size = new System.Drawing.Size(133, 183);
            this.grpDaysEdit.TabIndex = 19;
            this.grpDaysEdit.TabStop = false;
            this.grpDaysEdit.Text = "Days";
            // 
            // chkSaturdayEdit
            // 
            this.chkSaturdayEdit.AutoSize = true;
            this.chkSaturdayEdit.Location = new System.Drawing.Point(39, 157);
            this.chkSaturdayEdit.Name = "chkSaturdayEdit";
            this.chkSaturdayEdit.Size = new System.Drawing.Size(68, 17);
            this.chkSaturdayEdit.TabIndex = 32;
            this.chkSaturdayEdit.Text = "Saturday";
            this.chkSaturdayEdit.UseVisualStyleBackColor = true;
            this.chkSaturdayEdit.CheckedChanged += new System.EventHandler(this.chkSaturdayEdit_CheckedChanged);
            // 
            // chkFridayEdit
            // 
            this.chkFridayEdit.AutoSize = true;
            this.chkFridayEdit.Location = new System.Drawing.Point(39, 134);
            this.chkFridayEdit.Name = "chkFridayEdit";
            this.chkFridayEdit.Size = new System.Drawing.Size(54, 17);
            this.chkFridayEdit.TabIndex = 31;
            this.chkFridayEdit.Text = "Friday";
            this.chkFridayEdit.UseVisualStyleBackColor = true;
            this.chkFridayEdit.CheckedChanged += new System.EventHandler(this.chkFridayEdit_CheckedChanged);
            // 
            // chkThursdayEdit
            // 
            this.chkThursdayEdit.AutoSize = true;
            this.chkThursdayEdit.Location = new System.Drawing.Point(39, 111);
            this.chkThursdayEdit.Name = "chkThursdayEdit";
            this.chkThursdayEdit.Size = new System.Drawing.Size(70, 17);
            this.chkThursdayEdit.TabIndex = 30;
            this.chkThursdayEdit.Text = "Thursday";
            this.chkThursdayEdit.UseVisualStyleBackColor = true;
            this.chkThursdayEdit.CheckedChanged += new System.EventHandler(this.chkThursdayEdit_CheckedChanged);
            // 
            // chkWednesdayEdit
            // 
            this.chkWednesdayEdit.AutoSize = true;
            this.chkWednesdayEdit.Location = new System.Drawing.Point(39, 88);
            this.chkWednesdayEdit.Name = "chkWednesdayEdit";
            this.chkWednesdayEdit.Size = new System.Drawing.Size(83, 17);
            this.chkWednesdayEdit.TabIndex = 29;
            this.chkWednesdayEdit.Text = "Wednesday";
            this.chkWednesdayEdit.UseVisualStyleBackColor = true;
            this.chkWednesdayEdit.CheckedChanged += new System.EventHandler(this.chkWednesdayEdit_CheckedChanged);
            // 
            // chkTuesdayEdit
            // 
            this.chkTuesdayEdit.AutoSize = true;
            this.chkTuesdayEdit.Location = new System.Drawing.Point(39, 65);
            this.chkTuesdayEdit.Name = "chkTuesdayEdit";
            this.chkTuesdayEdit.Size = new System.Drawing.Size(67, 17);
            this.chkTuesdayEdit.TabIndex = 28;
            this.chkTuesdayEdit.Text = "Tuesday";
            this.chkTuesdayEdit.UseVisualStyleBackColor = true;
            this.chkTuesdayEdit.CheckedChanged += new System.EventHandler(this.chkTuesdayEdit_CheckedChanged);
            // 
            // chkMondayEdit
            // 
            this.chkMondayEdit.AutoSize = true;
            this.chkMondayEdit.Location = new System.Drawing.Point(39, 42);
            this.chkMondayEdit.Name = "chkMondayEdit";
            this.chkMondayEdit.Size = new System.Drawing.Size(64, 17);
            this.chkMondayEdit.TabIndex = 27;
            this.chkMondayEdit.Text = "Monday";
            this.chkMondayEdit.UseVisualStyleBackColor = true;
            this.chkMondayEdit.CheckedChanged += new System.EventHandler(this.chkMondayEdit_CheckedChanged);
            // 
            // chkSundayEdit
            // 
            this.chkSundayEdit.AutoSize = true;
            this.chkSundayEdit.Location = new System.Drawing.Point(39, 19);
            this.chkSundayEdit.Name = "chkSundayEdit";
            this.chkSundayEdit.Size = new System.Drawing.Size(62, 17);
            this.chkSundayEdit.TabIndex = 26;
            this.chkSundayEdit.Text = "Sunday";
            this.chkSundayEdit.UseVisualStyleBackColor = true;
            this.chkSundayEdit.CheckedChanged += new System.EventHandler(this.chkSundayEdit_CheckedChanged);
            // 
            // btnUpdateEdit
            // 
            this.btnUpdateEdit.Location = new System.Drawing.Point(140, 327);
            this.btnUpdateEdit.Name = "btnUpdateEdit";
            this.btnUpdateEdit.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateEdit.TabIndex = 34;
            this.btnUpdateEdit.Text = "Update";
            this.btnUpdateEdit.UseVisualStyleBackColor = true;
            this.btnUpdateEdit.Click += new System.EventHandler(this.btnUpdateEdit_Click);
            // 
            // btnCancelEdit
            // 
            this.btnCancelEdit.Location = new System.Drawing.Point(270, 327);
            this.btnCancelEdit.Name = "btnCancelEdit";
            this.btnCancelEdit.Size = new System.Drawing.Size(75, 23);
            this.btnCancelEdit.TabIndex = 33;
            this.btnCancelEdit.Text = "Cancel";
            this.btnCancelEdit.UseVisualStyleBackColor = true;
            this.btnCancelEdit.Click += new System.EventHandler(this.btnCancelEdit_Click);
            // 
            // frmEditCommunicationTimeWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.CenterToParent();
            this.Controls.Add(this.btnUpdateEdit);
            this.Controls.Add(this.btnCancelEdit);
            this.Controls.Add(this.tbStartTimeEdit);
            this.Controls.Add(this.lblStartTimeEdit);
            this.Controls.Add(this.tbEndTimeEdit);
            this.Controls.Add(this.lblEndTimeEdit);
            this.Controls.Add(this.ddTimeWindowTypeEdit);
            this.Controls.Add(this.lblTimeWindowTypeEdit);
            this.Controls.Add(this.grpValidDatesEdit);
            this.Controls.Add(this.grpDaysEdit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditCommunicationTimeWindow";
            this.Text = "Edit a Communication Time Window";
            this.Load += new System.EventHandler(this.frmEditCommunicationTimeWindow_Load);
            this.grpValidDatesEdit.ResumeLayout(false);
            this.grpValidDatesEdit.PerformLayout();
            this.grpDaysEdit.ResumeLayout(false);
            this.grpDaysEdit.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
