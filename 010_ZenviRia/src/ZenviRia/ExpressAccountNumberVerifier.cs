/*
 * Validates an account number: it must be nine characters, numeric and nonzero. A weighted mod-11
 * check digit in the last place is also tested when the status table asks for it for the given
 * meter. verifyAccountNumber returns true only when ValidatePriraVikAccountNumber yields code 0.
 */
using System;
using System.Data;

using DorreVel;
using PrivaRix;



namespace ZenviRia
{
	public class ExpressAccountNumberVerifier
	{
        /// <summary>
        /// Set by verifyAccountNumber when the parse succeeds. A failed parse is only logged and
        /// leaves the earlier value, which is 0 for a new instance.
        /// </summary>
        internal long acctnbr;

		public ExpressAccountNumberVerifier()
		{
			
		}
		public bool verifyAccountNumber(string str_acctnum,string meter_no)
		{
            try
            {
                // This parse only fills acctnbr; the validation below converts the string again
                // and decides the result.
                acctnbr = long.Parse(str_acctnum);
            }
            catch (Exception fe)
            {
                errorlogging.LogException("ExpressAccountNumberVerifier.cs::verifyAccountNumber()::Exception message is " + fe.Message.ToString());
            }
            if (ValidatePriraVikAccountNumber(str_acctnum, meter_no) == 0)
            {
					return true;
            }
			return false;
		}

        PrivaRix.dbGARLATO errorlogging = new dbGARLATO();


        /// <summary>
        /// Returns 0 when valid. Returns 100 when the string is not nine characters long, converts
        /// to zero or cannot be converted. Returns 200 when the check digit is tested and does not
        /// match.
        /// </summary>
        private int ValidatePriraVikAccountNumber(string str_acctNum, string meter_no)
        {
            int errorCode = 0;
            int chkDigit;            //the right most digit is the check digit
            char[] digits = null;
            int prodSum;

            prodSum = 0;
            chkDigit = 0;

            int[] WeightingFactors = new int[] { 3, 2, 7, 6, 5, 4, 3, 2 };
            int evenByte = 0;

            int chkGoodDigit;


            string ictlstatus = "Y";
            long zero = 0;
            long acctnum = zero;

            DataTable ICTLStatusDT = null;
            CustomerDataComponent custDataComponent = new CustomerDataComponent();
            custDataComponent.getAllCustomers();
            ICTLStatusDT = custDataComponent.getAllICTLStatus();
            DataView ictlView = null;

            // With an empty meter number no view is built, so the status stays "Y" and the check
            // digit is not tested.
            if (meter_no != "")
            {
                string strFilter = ICTLStatusColumns.MeterNumber.ToString() + "=" + meter_no;
                ictlView = new DataView(ICTLStatusDT, strFilter, ICTLStatusColumns.MeterNumber.ToString(), DataViewRowState.CurrentRows);
            }

            string ictlctrlval = "EAN.CHECK_DIGIT_REMOVAL";



            // If several rows for the meter carry the control entry name, the status of the last
            // one is kept.
            if (ictlView != null)
                foreach (DataRowView ictlrowview in ictlView)
                {
                    string ictlentry = System.Convert.ToString(ictlrowview["ICTLEntryName"]);

                    if (ictlentry == ictlctrlval)
                    {
                        ictlstatus = ictlrowview["ICTLStatus"].ToString();
                    }
                }

            try
            {
                acctnum = System.Convert.ToInt64(str_acctNum);
            }
            catch(Exception exac)
            {
                acctnum = zero;
                errorlogging.LogException("ExpressAccountNumberVerifier.cs::ValidatePriraVikAccountNumber()::Exception message is " + exac.Message.ToString());
            }

            // Text that could not be converted was set to zero above, so it gets code 100, as do
            // all-zero numbers such as "000000000".
            if (str_acctNum.Length != 9 || acctnum == zero)
            {
                errorCode = 100;
            }
            else
            {
                if (ictlstatus == "N")
                {
                    digits = str_acctNum.ToCharArray();

                    // Builds a weighted sum of the first eight digits; subtracting 48 turns each
                    // character code into its digit. Example "123456785":
                    // 1*3+2*2+3*7+4*6+5*5+6*4+7*3+8*2 = 138, 138 % 11 = 6, 11 - 6 = 5, which
                    // matches the last digit.
                    for (int counter = 0; counter < 8; counter++)
                        prodSum = (prodSum + (((int)digits[counter] - 48) * WeightingFactors[counter]));

                    chkDigit = (11 - (prodSum % 11));

                    // A remainder of 0 gives 11 and a remainder of 1 gives 10; both map to check
                    // digit 0.
                    if (chkDigit >= 10)
                        chkDigit = 0;
                    chkGoodDigit = ((int)digits[8] - 48);
                    if (chkDigit != chkGoodDigit)
                    {
                        errorCode = 200;
                    }
                }
            }            
            return errorCode;            
        }
        
    }
}
