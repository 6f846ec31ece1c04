/*
 * Holds one ground tracking-number range tied to a ground account number, with non-empty defaults
 * so a new instance already has a range before anything is set.
 */
using System;


namespace DorreVel
{
	public class MultiGrndTrackingRange
	{

		private int _Sequence;
		/// <summary>
		/// A new range starts with current equal to start, 7000001, and ends at 9999999, giving
		/// 2,999,999 numbers; all three are seven-digit strings, so text order matches numeric
		/// order for them.
		/// </summary>
		private string _CurrentTrackingNumber = "7000001";
		private string _StartTrackingNumber = "7000001";
		private string _EndTrackingNumber = "9999999";
		private DateTime _LastModified = System.DateTime.Now;
		private string _Type = "C";
		private int _GroundAccountNumber;



		public int Sequence
		{
			get
			{
				return _Sequence;
			}
			set
			{
				_Sequence = value;
			}
		}

		public string CurrentTrackingNumber
		{
			get
			{
				return _CurrentTrackingNumber;
			}
			set
			{
				_CurrentTrackingNumber = value;
			}
		}

		public string StartTrackingNumber
		{
			get
			{
				return _StartTrackingNumber;
			}
			set
			{
				_StartTrackingNumber = value;
			}
		}

		public string EndTrackingNumber
		{
			get
			{
				return _EndTrackingNumber;
			}
			set
			{
				_EndTrackingNumber = value;
			}
		}

		public DateTime LastModified
		{
			get
			{
				return _LastModified;
			}
			set
			{
				_LastModified = value;
			}
		}

		public int GroundAccountNumber
		{
			get
			{
				return _GroundAccountNumber;
			}
			set
			{
				_GroundAccountNumber = value;
			}
		}

		public string Type
		{
			get
			{
				return _Type;
			}
			set
			{
				_Type = value;
			}
		}


	}

}
