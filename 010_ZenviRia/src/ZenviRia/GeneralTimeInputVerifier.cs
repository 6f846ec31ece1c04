/*
 * Parses and checks hhmm time strings. verifyGeneralTime trims the string, takes the first two
 * characters as the hour and the next two as the minute, and range-checks each through virtual
 * methods. getHours and getMinutes repeat the same slicing to extract one part each. They return 0
 * on failure and apply no range check, so a caller verifies first and extracts afterwards, as
 * AutoCloseTimePopulate does.
 */
using System;
using DorreVel;
using PrivaRix;

namespace ZenviRia
{
    public class GeneralTimeInputVerifier
    {
        PrivaRix.dbGARLATO errorlogging = new dbGARLATO();

        internal static int HOUR_LOWER_LIMIT = 0;
        internal static int HOUR_HIGHER_LIMIT = 23;

        internal static int MINUTE_LOWER_LIMIT = 0;
        internal static int MINUTE_HIGHER_LIMIT = 59;


        public GeneralTimeInputVerifier()
        {
            
        }

        public bool verifyGeneralTime(string timeString)
        {
            timeString = timeString.Trim();
            // A blank string is only reported on the console; the length test below then returns
            // false.
            if (timeString.Length == 0)
            {
                Console.Out.WriteLine(" GeneralTimeInputVerfier::verifyGeneralTime()::Time is blank");
            }

            int hour = 0;
            int min = 0;

            string hourString = "00";
            string minString = "00";

            // Strings of one to three characters pass this test, but Substring then throws. The
            // exception is caught and false is returned, so in practice only four characters are
            // accepted. For example, "930" fails, while "0930" gives hour 9 and minute 30 and
            // passes.
            if (timeString.Length > 0 && timeString.Length < 5)
            {
                try
                {
                    hourString = timeString.Substring(0, 2);
                    hour = int.Parse(hourString);

                    minString = timeString.Substring(2, 2);
                    min = int.Parse(minString);
                }
                catch (Exception ftime)
                {
                    errorlogging.LogException("GeneralTimeInputVerifier.cs::verifyGeneralTime()::Exception message is " + ftime.Message.ToString());
                    return false;
                }

                // Both parts are range-checked after parsing; "2460" parses but fails on hour 24.
                if (IsHourValid(hour) && IsMinuteValid(min))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        public virtual bool IsHourValid(int hour)
        {
            if (hour >= HOUR_LOWER_LIMIT && hour <= HOUR_HIGHER_LIMIT)
            {
                return true;
            }

            return false;
        }

        public virtual bool IsMinuteValid(int minute)
        {
            if (minute >= MINUTE_LOWER_LIMIT && minute <= MINUTE_HIGHER_LIMIT)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// gets the minutes of an hhmm time string
        /// </summary>
        /// <returns> integer minute</returns>
        public int getMinutes(string timeString)
        {
            // Trims and slices the string the same way as verifyGeneralTime, but returns only the
            // minute part.
            timeString = timeString.Trim();
            if (timeString.Length == 0)
            {
                Console.Out.WriteLine(" GeneralTimeInputVerfier::verifyGeneralTime()::Time is blank");
            }

            int min = 0;

            string minString = "00";
            string hourString = "00";

            if (timeString.Length > 0 && timeString.Length < 5)
            {
                try
                {
                    hourString = timeString.Substring(0, 2);
                    // The hour is parsed only so that a non-numeric hour makes the whole string
                    // fail and the minute fall back to 0.
                    int.Parse(hourString);

                    minString = timeString.Substring(2, 2);
                    min = int.Parse(minString);
                }
                catch (Exception ftime)
                {
                    errorlogging.LogException("GeneralTimeInputVerifier.cs::getMinutes()::Exception message is " + ftime.Message.ToString());
                    // A failure returns 0, the same value as a real minute of 00, so call
                    // verifyGeneralTime first to tell the two apart.
                    min = 0;
                }

            }

            return min;
        }

        public int getHours(string timeString)
        {
            // Trims and slices the string like verifyGeneralTime and returns the hour part without
            // a range check; "2599" gives 25.
            timeString = timeString.Trim();
            if (timeString.Length == 0)
            {
                Console.Out.WriteLine(" GeneralTimeInputVerfier::verifyGeneralTime()::Time is blank");
            }

            int hour = 0;

            string hourString = "00";
            string minString = "00";

            if (timeString.Length > 0 && timeString.Length < 5)
            {
                try
                {
                    hourString = timeString.Substring(0, 2);
                    hour = int.Parse(hourString);

                    minString = timeString.Substring(2, 2);
                    // The minute is parsed only so that a non-numeric minute makes the whole
                    // string fail and the hour fall back to 0.
                    int.Parse(minString);
                }
                catch (Exception ftime)
                {
                    errorlogging.LogException("GeneralTimeInputVerifier.cs::getHours()::Exception message is " + ftime.Message.ToString());
                    hour = 0;
                }

            }

            return hour;
        }
    }
}
