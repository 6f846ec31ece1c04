/*
 * Checks auto-close times by calling the inherited hhmm check in verifyGeneralTime.
 */
using System;
using DorreVel;
using PrivaRix;

namespace ZenviRia
{
	public class AutoCloseTimeInputVerifier : GeneralTimeInputVerifier
	{
		
		internal static int MINUTE_CONSTANT = 0;
		internal static int MINUTE_LOWER_LIMIT = 0;
		internal static int MINUTE_HIGHER_LIMIT = 59;
               
        public AutoCloseTimeInputVerifier()
		{
		}

		public bool verifyAutoCloseTime(string timeString)
		{
			if(this.verifyGeneralTime(timeString))
				return true;
			else
				return false;
		}
		
		/// <summary>
		/// Declared virtual, not override, so it hides the base method: verifyGeneralTime still
		/// calls the base 0–59 check.
		/// </summary>
		public virtual bool IsMinuteValid(Int32 minute)
		{
			if((minute >= MINUTE_LOWER_LIMIT && minute <= MINUTE_HIGHER_LIMIT))
				return true;

			return false;
		}
	}
}
