/*
 * Holds one ground numbering record: a sequence, a current/start/end triple of tracking numbers as
 * strings, matching triples of shipment and confirmation numbers as integers, and a last-modified
 * time. All members are plain get/set properties, so nothing here advances a current value or
 * keeps it within its start and end, and each triple is set independently.
 */
using System;


namespace DorreVel
{
	public class GroundTrackingNumber
	{

		private int _Sequence;
		private string _CurrentTrackingNumber = "";
		private string _StartTrackingNumber = "";
		private string _EndTrackingNumber = "";
		private DateTime _LastModified = System.DateTime.Now;
		/// <summary>
		/// The shipment and confirmation triples start at zero while the tracking-number triple
		/// starts empty, so a fresh instance reads 0 and "" until a caller fills them.
		/// </summary>
		private int _CurrentShipmentNumber;
		private int _StartShipmentNumber;
		private int _EndShipmentNumber;
		private int _CurrentConfirmationNumber;
		private int _StartConfirmationNumber;
		private int _EndConfirmationNumber;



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

		public int CurrentShipmentNumber
		{
			get
			{
				return _CurrentShipmentNumber;
			}
			set
			{
				_CurrentShipmentNumber = value;
			}
		}
        
		public int StartShipmentNumber
		{
			get
			{
				return _StartShipmentNumber;
			}
			set
			{
				_StartShipmentNumber = value;
			}
		}
        
		public int EndShipmentNumber
		{
			get
			{
				return _EndShipmentNumber;
			}
			set
			{
				_EndShipmentNumber = value;
			}
		}

		public int CurrentConfirmationNumber
		{
			get
			{
				return _CurrentConfirmationNumber;
			}
			set
			{
				_CurrentConfirmationNumber = value;
			}
		}
        
		public int StartConfirmationNumber
		{
			get
			{
				return _StartConfirmationNumber;
			}
			set
			{
				_StartConfirmationNumber = value;
			}
		}
        
		public int EndConfirmationNumber
		{
			get
			{
				return _EndConfirmationNumber;
			}
			set
			{
				_EndConfirmationNumber = value;
			}
		}


	}

}
