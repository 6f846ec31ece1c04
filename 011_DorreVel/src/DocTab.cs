/*
 * Holds one record of doctab label settings for a meter number: a type code, an orientation, a
 * reference flag, twelve integer fields each paired with a text field, a label stock type and a
 * total-label flag. Every property is a plain get/set over its backing field, so the class keeps
 * no rules of its own and callers must supply valid values. Nothing is computed or cross-checked
 * between the fields.
 */
using System;


namespace DorreVel
{
	public class DocTab
	{

		/// <summary>
		/// Zero until set, since an int field starts at its default, so a caller that reads before
		/// assigning gets meter 0.
		/// </summary>
		private int _MeterNumber;
		/// <summary>
		/// Starts as an empty string rather than null, so string methods can be called on Type of a
		/// new instance; assigning null through the setter would undo that.
		/// </summary>
		private string _Type = "";
		private int _Orientation;
		private int _ReferenceFlag;
		/// <summary>
		/// Captured once, in local time, when the object is constructed; the setter does not
		/// refresh it, so it keeps the creation time until a caller assigns another value.
		/// </summary>
		private DateTime _LastModified = System.DateTime.Now;
		/// <summary>
		/// Field1 through Field12 are stored apart from Field1Text through Field12Text; the class
		/// does not tie a number to its text, so a caller that changes one half of a pair must
		/// update the other itself.
		/// </summary>
		private int _Field1;
		private int _Field2;
		private int _Field3;
		private int _Field4;
		private int _Field5;
		private int _Field6;
		private int _Field7;
		private int _Field8;
		private int _Field9;
		private int _Field10;
		private int _Field11;
		private int _Field12;
		/// <summary>
		/// Each text companion defaults to empty, matching the numeric field's default of zero.
		/// </summary>
		private string _Field1Text = "";
		private string _Field2Text = "";
		private string _Field3Text = "";
		private string _Field4Text = "";
		private string _Field5Text = "";
		private string _Field6Text = "";
		private string _Field7Text = "";
		private string _Field8Text = "";
		private string _Field9Text = "";
		private string _Field10Text = "";
		private string _Field11Text = "";
		private string _Field12Text = "";
		private int _LabelStockType = 1;  // Default to plain white paper
		private string _TotalDocTabLabelFlag = "N";  // Default to not generating total doctab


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

		public int Orientation
		{
			get
			{
				return _Orientation;
			}
			set
			{
				_Orientation = value;
			}
		}

		public int ReferenceFlag
		{
			get
			{
				return _ReferenceFlag;
			}
			set
			{
				_ReferenceFlag = value;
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

		public int Field1
		{
			get
			{
				return _Field1;
			}
			set
			{
				_Field1 = value;
			}
		}

		public int Field2
		{
			get
			{
				return _Field2;
			}
			set
			{
				_Field2 = value;
			}
		}

		public int Field3
		{
			get
			{
				return _Field3;
			}
			set
			{
				_Field3 = value;
			}
		}

		public int Field4
		{
			get
			{
				return _Field4;
			}
			set
			{
				_Field4 = value;
			}
		}

		public int Field5
		{
			get
			{
				return _Field5;
			}
			set
			{
				_Field5 = value;
			}
		}

		public int Field6
		{
			get
			{
				return _Field6;
			}
			set
			{
				_Field6 = value;
			}
		}

		public int Field7
		{
			get
			{
				return _Field7;
			}
			set
			{
				_Field7 = value;
			}
		}

		public int Field8
		{
			get
			{
				return _Field8;
			}
			set
			{
				_Field8 = value;
			}
		}

		public int Field9
		{
			get
			{
				return _Field9;
			}
			set
			{
				_Field9 = value;
			}
		}

		public int Field10
		{
			get
			{
				return _Field10;
			}
			set
			{
				_Field10 = value;
			}
		}

		public int Field11
		{
			get
			{
				return _Field11;
			}
			set
			{
				_Field11 = value;
			}
		}
        
		public int Field12
		{
			get
			{
				return _Field12;
			}
			set
			{
				_Field12 = value;
			}
		}

		public string Field1Text
		{
			get
			{
				return _Field1Text;
			}
			set
			{
				_Field1Text = value;
			}
		}

    public string Field2Text
		{
			get
			{
				return _Field2Text;
			}
			set
			{
				_Field2Text = value;
			}
		}

	public string Field3Text
		{
			get
			{
				return _Field3Text;
			}
			set
			{
				_Field3Text = value;
			}
		}

	public string Field4Text
		{
			get
			{
				return _Field4Text;
			}
			set
			{
				_Field4Text = value;
			}
		}
  public string Field5Text
		{
			get
			{
				return _Field5Text;
			}
			set
			{
				_Field5Text = value;
			}
		}
  public string Field6Text
		{
			get
			{
				return _Field6Text;
			}
			set
			{
				_Field6Text = value;
			}
		}
  public string Field7Text
		{
			get
			{
				return _Field7Text;
			}
			set
			{
				_Field7Text = value;
			}
		}
  public string Field8Text
		{
			get
			{
				return _Field8Text;
			}
			set
			{
				_Field8Text = value;
			}
		}
  public string Field9Text
		{
			get
			{
				return _Field9Text;
			}
			set
			{
				_Field9Text = value;
			}
		}
  public string Field10Text
		{
			get
			{
				return _Field10Text;
			}
			set
			{
				_Field10Text = value;
			}
		}
  public string Field11Text
		{
			get
			{
				return _Field11Text;
			}
			set
			{
				_Field11Text = value;
			}
		}
  public string Field12Text
		{
			get
			{
				return _Field12Text;
			}
			set
			{
				_Field12Text = value;
			}
		}
	/// <summary>
	/// The setter accepts any integer; the field's starting value of 1 applies only until the first
	/// assignment.
	/// </summary>
	public int LabelStockType
	{
	get
	{
		return _LabelStockType;
		}
	set
		{
		_LabelStockType = value;
		}
	}
		/// <summary>
		/// Kept as text rather than a bool, so any value other than the starting "N" is stored
		/// exactly as given.
		/// </summary>
		public string TotalDocTabLabelFlag
		{
		get
		{
		return _TotalDocTabLabelFlag;
		}
		set
		{
		_TotalDocTabLabelFlag = value;
		}
		}


	}

}
