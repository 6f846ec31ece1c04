/*
 * Turns the auto-close time text box into a TimeSpan. Colons are removed first, then
 * AutoCloseTimeInputVerifier validates the hhmm text and extracts its hours and minutes.
 */
using System;
using DorreVel;
using PrivaRix;
using System.Windows.Forms;

namespace ZenviRia
{
	public class AutoCloseTimePopulate
	{		

        public TimeSpan AutoCloseTimePopulateCustomer(System.Windows.Forms.TextBox txtAutoCloseTime, Boolean blnChecked,Boolean IsCheckBoxAvailable)
		{
            
            AutoCloseTimeInputVerifier autoCloseVerifier = new AutoCloseTimeInputVerifier();
            string strAutoCloseTime = txtAutoCloseTime.Text.Trim();
            // Colons are removed from the trimmed text before verification.
            strAutoCloseTime = strAutoCloseTime.Replace(":", "");
            // One minute is returned for blank or invalid text. For example, "25:00" becomes
            // "2500", fails the hour check and yields 00:01:00.
            TimeSpan autoCloseTimeSpan = new TimeSpan(0, 1, 0);

            if (strAutoCloseTime.Length > 0)
            {
                //when 0000 == Time is variable (filelocation)
                if (strAutoCloseTime.Equals("0000") && blnChecked != false && IsCheckBoxAvailable!=false)
                {
                    // "0000" means a zero time only when the check box is both available and
                    // checked, or when it is unavailable.
                    autoCloseTimeSpan = new TimeSpan(0, 0, 0);
                }
                else if (strAutoCloseTime.Equals("0000") && IsCheckBoxAvailable.Equals(false))
                {
                    autoCloseTimeSpan = new TimeSpan(0, 0, 0);
                }
                else
                {
                    // If the box is available but unchecked, "0000" becomes "0001". That value is
                    // written back into the text box and gives one minute.
                    if (strAutoCloseTime.Equals("0000"))
                    {
                        strAutoCloseTime = "0001";
                        txtAutoCloseTime.Text = strAutoCloseTime;
                    }
                    if (autoCloseVerifier.verifyAutoCloseTime(strAutoCloseTime))
                    {
                        int hrs = autoCloseVerifier.getHours(strAutoCloseTime);
                        int mins = autoCloseVerifier.getMinutes(strAutoCloseTime);
                        // For example, "12:30" becomes "1230", which gives 12 hours and 30
                        // minutes.
                        autoCloseTimeSpan = new TimeSpan(hrs, mins, 0);

                    }

                }
            }
            return autoCloseTimeSpan;
		}
	}
}
