/*
 * Builds a weekly MaintWindow from the dialog's controls and submits it through
 * IntegrationLib.AddMaintWindow. The Always Valid checkbox shows or hides the From/To date
 * pickers, and the Add button checks its inputs in a fixed order: at least one day, start and end
 * times that parse as HHmm, an end at least one hour after the start, then the date range. Each
 * failed check shows a warning and leaves the form open for correction. Once every check passes,
 * the window is sent and the form closes, including when the response reports a failed add.
 */
using PriraVik.SD.Entities;
using PriraVik.SD.Integration;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace PrideRex
{
    public partial class frmAddCommunicationTimeWindow : Form
    {
        /// <summary>
        /// Created in the constructor and used only by the Add handler to submit the finished
        /// window.
        /// </summary>
        IntegrationLib swdIntegrationObj;

        public frmAddCommunicationTimeWindow()
        {
            InitializeComponent();
            // One integration object is created per dialog, after InitializeComponent has built
            // the controls.
            swdIntegrationObj = new IntegrationLib();
        }

        private void ddTimeWindowTypeNew_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tbStartTimeNew_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbEndTimeNew_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkSundayNew_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkMondayNew_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkTuesdayNew_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkWednesdayNew_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkThursdayNew_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkFridayNew_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkSaturdayNew_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tbFromNew_TextChanged(object sender, EventArgs e)
        {

        }

        private void tbToNew_TextChanged(object sender, EventArgs e)
        {

        }

        private void chkAlwaysValidNew_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is a CheckBox; only chkAlwaysValidNew is wired to this
            // handler.
            CheckBox chkBox = (CheckBox)sender;

            // Checked hides the date range and unchecked shows it. The designer starts the box
            // checked with the pickers and labels hidden, so the two states agree when the form
            // opens.
            if (chkBox.Checked)
            {
                dtpFromNew.Visible = false;
                dtpToNew.Visible = false;
                lblFromNew.Visible = false;
                lblToNew.Visible = false;
            }
            else
            {
                dtpFromNew.Visible = true;
                dtpToNew.Visible = true;
                lblFromNew.Visible = true;
                lblToNew.Visible = true;
            }
        }

        // Add communication window
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            MaintWindow newWindow = new MaintWindow();
            // Index 0 is "Download" in the designer's item list, so any other index (only 1,
            // "Implement") maps to WindowType.Implement.
            newWindow.TheWindowType = (ddTimeWindowTypeNew.SelectedIndex == 0) ? WindowType.Download : WindowType.Implement;
            // Recurrence is always weekly; the seven day flags below choose which weekdays the
            // window applies to.
            newWindow.Recurrence = RecurrenceType.Weekly;

            // look for active days
            newWindow.Sunday = chkSundayNew.Checked;
            newWindow.Monday = chkMondayNew.Checked;
            newWindow.Tuesday = chkTuesdayNew.Checked;
            newWindow.Wednesday = chkWednesdayNew.Checked;
            newWindow.Thursday = chkThursdayNew.Checked;
            newWindow.Friday = chkFridayNew.Checked;
            newWindow.Saturday = chkSaturdayNew.Checked;

            // Every failing branch sets this to false, and the window is submitted only if it is
            // still true after all the checks.
            bool validationSuccessful = true;

            // make sure one day is checked
            if (newWindow.Sunday || newWindow.Monday || newWindow.Tuesday || newWindow.Wednesday || newWindow.Thursday || newWindow.Friday || newWindow.Saturday)
            {
                DateTime startTime, endTime;
                // "HHmm" with the invariant culture requires exactly four digits on a 24-hour
                // clock: "0300" parses as 03:00, but "300" or "3:00" fails. Both parsed values get
                // the same date part, so the comparison below is by time of day only.
                bool startTimeValid = DateTime.TryParseExact(tbStartTimeNew.Text, "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out startTime);
                bool endTimeValid = DateTime.TryParseExact(tbEndTimeNew.Text, "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out endTime);

                // make sure entered times are valid
                if (startTimeValid && endTimeValid)
                {
                    // make sure a valid time span is entered
                    if (endTime >= startTime.AddHours(1))
                    {
                        // Reached only when the end is at least one hour after the start. For
                        // example, 0300 to 0600 passes, while 2300 to 0100 fails because both
                        // times fall on the same date.
                        Schedule scheduleTime = new Schedule();
                        scheduleTime.StartTime = startTime;
                        scheduleTime.EndTime = endTime;
                        newWindow.ScheduleTimes.Add(scheduleTime);

                        // check if always valid
                        if (chkAlwaysValidNew.Checked)
                        {
                            // A range from DateTime.MinValue to DateTime.MaxValue stands for
                            // validity with no date limit.
                            Schedule alwaysValid = new Schedule();
                            alwaysValid.StartTime = DateTime.MinValue;
                            alwaysValid.EndTime = DateTime.MaxValue;
                            newWindow.Validity = alwaysValid;
                        }
                        else // check if end datetime is not before start datetime
                        {
                            // An equal From and To value is accepted; only a To value earlier than
                            // From is rejected.
                            if (dtpFromNew.Value <= dtpToNew.Value)
                            {
                                Schedule validDates = new Schedule();
                                validDates.StartTime = dtpFromNew.Value;
                                validDates.EndTime = dtpToNew.Value;
                                newWindow.Validity = validDates;
                            }
                            else
                            {
                                validationSuccessful = false;
                                MessageBox.Show("Please choose a valid end date.", "Warning: Add Communication Window!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        validationSuccessful = false;
                        MessageBox.Show("End time must be at least 1 hour past the start time.", "Warning: Add Communication Window!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    validationSuccessful = false;
                    string errorMessage = "Please enter a valid ";
                    // Picks the message text. Both times invalid gives "start and end time.", only
                    // the start invalid gives "start time.", and otherwise the end time is named.
                    errorMessage += (!startTimeValid && !endTimeValid) ? "start and end time." : (!startTimeValid) ? "start time." : "end time.";
                    MessageBox.Show(errorMessage, "Warning: Add Communication Window!");
                }
            }
            else
            {
                validationSuccessful = false;
                MessageBox.Show("Please select at least one day for this window.", "Warning: Add Communication Window!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Submission runs only after all four checks have passed.
            if (validationSuccessful)
            {
                // add communication window
                ChannelResponse cr = swdIntegrationObj.AddMaintWindow(newWindow);

                // check for error
                if (String.Compare(cr.Response, "ERROR_WINDOW_ADD_FAILED", true) == 0)
                {
                    // Triggered when the response matches the failure code, compared
                    // case-insensitively. The warning does not stop the Close call that follows.
                    MessageBox.Show("Unable to add the window. Please try again later.", "Warning: Add Communication Time Window!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // return to previous screen
                this.Close();
            }
        }

        private void btnCancelNew_Click(object sender, EventArgs e)
        {
            // Closes the dialog without building or submitting a window.
            this.Close();
        }

        private void callender_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dtpFromNew_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpToNew_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
