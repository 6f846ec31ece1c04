/*
 * Holds report printing settings for a meter and decodes the close-report indicator into two
 * yes/no checks.
 */
using System;


namespace DorreVel
{
	public class Reports
	{

		private int _MeterNumber;
		private string _Printer = "";
		private string _Code = "";
		private string _Directory = "";
		private int _NumberOfCopies;
		private string _PrintCloseReportInd = "1";	// Print the Express EOD Close report only



		public int MeterNumber
		{
			get
			{
				return _MeterNumber;
			}
			set
			{
				_MeterNumber = value;
			}
		}

		public string Printer
		{
			get
			{
				return _Printer;
			}
			set
			{
				_Printer = value;
			}
		}

		public string Code
		{
			get
			{
				return _Code;
			}
			set
			{
				_Code = value;
			}
		}

		public string Directory
		{
			get
			{
				return _Directory;
			}
			set
			{
				_Directory = value;
			}
		}

		/// <summary>
		/// Exposes _NumberOfCopies under the shorter name Copies.
		/// </summary>
		public int Copies
		{
			get
			{
				return _NumberOfCopies;
			}
			set
			{
				_NumberOfCopies = value;
			}
		}

		public string PrintCloseReportInd
			{
			get
				{
				return _PrintCloseReportInd;
				}
			set
				{
				_PrintCloseReportInd = value;
				}
			}

		/// <summary>
		/// "1" enables only this report and "3" enables both it and the reference confirmation
		/// report; the match is exact, so "", "0" or " 1" return false.
		/// </summary>
		public Boolean IsEODCloseReportEnabled()
		{
			return (_PrintCloseReportInd == "1" || _PrintCloseReportInd == "3");
		}
		/// <summary>
		/// True for "2" or "3", so with the default "1" this returns false.
		/// </summary>
		public Boolean IsRefConfirmReportEnabled()
		{
			return (_PrintCloseReportInd == "2" || _PrintCloseReportInd == "3");
		}

	}

}
