/*
 * Holds one express tracking-number range record: a sequence, two meter numbers, a type, the
 * current, start and end numbers of the active range, the start and end of a future range, and a
 * last-modified time. All members are plain get/set properties, so nothing here advances the
 * current number or swaps in the future range.
 */
using System;


namespace DorreVel
{
	public class ExpressTrackingNumber
	{

		private int _Sequence;
		private int _MeterNumber;
		private string _Type = "";
		/// <summary>
		/// Stored separately from MeterNumber with no link between the two; setting one leaves the
		/// other unchanged.
		/// </summary>
		private int _MeterNumber2;
		private string _CurrentTrackingNumber = "";
		private string _StartTrackingNumber = "";
		private string _EndTrackingNumber = "";
		private string _FutureStartTrackingNumber = "";
		private string _FutureEndTrackingNumber = "";
		/// <summary>
		/// Set to local time at construction and only changed when a caller assigns it.
		/// </summary>
		private DateTime _LastModified = System.DateTime.Now;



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

		public int MeterNumber2
		{
			get
			{
				return _MeterNumber2;
			}
			set
			{
				_MeterNumber2 = value;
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

		public string FutureStartTrackingNumber
		{
			get
			{
				return _FutureStartTrackingNumber;
			}
			set
			{
				_FutureStartTrackingNumber = value;
			}
		}

	public string FutureEndTrackingNumber
		{
			get
			{
				return _FutureEndTrackingNumber;
			}
			set
			{
				_FutureEndTrackingNumber = value;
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
	}

}
