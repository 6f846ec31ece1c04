/*
 * Holds one set of printing and document options for a meter: laser and thermal label targets,
 * copy counts for manifests, shipper, customs and MAWB forms, yes/no-style flags kept as text,
 * paper and letterhead sizes, digital letterhead and signature settings, and document-generation
 * and BOL format codes. Each property is a plain get/set over its field, so no option affects
 * another here and any range or format rule sits with the caller. Defaults come from the field
 * initialisers: counts and sizes start at 0, most text starts empty, and several flags start as
 * "N".
 */
using System;

	namespace DorreVel
	{

		public class RNL
		{

			private int _MeterNumber;
			/// <summary>
			/// Captured from the local clock at construction and kept until a caller assigns
			/// another time.
			/// </summary>
			private DateTime _LastModified = System.DateTime.Now;
			private string _LaserLabel = "";
			private string _ThermalLabel = "";
			private string _ThermalType = "";
			/// <summary>
			/// Copy counts start at 0 and the setters store any integer, including negative values,
			/// without clamping.
			/// </summary>
			private int _NumberManifestCopies;
			private int _NumberShipperCopies;
			private int _NumberCustomsCopies;
			/// <summary>
			/// The MAWB printer and form type are text, while the MAWB copy counts below are
			/// integers; each is set on its own.
			/// </summary>
			private string _MAWBPrinter = "";
			private string _MAWBFormType = "";
			private string _ReportDisclaimerInd = "";
			private int _MAWBCustomsCopies;
			private int _MAWBManifestCopies;
			private int _MAWBRecipientCopies;
			private int _MAWBSenderCopies;
			/// <summary>
			/// Starts as "N" rather than empty, so a new instance already carries an explicit flag
			/// value.
			/// </summary>
			private string _MaskCustomsValue = "N";
			private string _MultipackPieceLabelFlag = "N"; // Default to not print multipack-piece labels
			private string _DoNotShipFlg = "N";						// Default to do not print do not ship message
			private int _IPDOLCount = 0;									// Default to zero
			private string _LblFileReturnDir = "";
			/// <summary>
			/// Paper size, the DG form type, letterhead size and sender-account masking are
			/// integers defaulting to 0; what each number means is decided by the code that reads
			/// them.
			/// </summary>
			private int _PaperSize;
      private int _ShippersDeclarationForDGFormType;
			/// <summary>
			/// Unlike the "N"-defaulted flags, this text flag starts empty.
			/// </summary>
			private string _SuppressCALabel = "";
			private int _CustomerLetterHeadSize;
			private int _MaskSenderAccount;
			private string _PrintOnConsigneeLabels = "N"; // Default to not print on consignee labels
      private string _CustomCRNReportFlag = "N"; // Default to not printing Customer CRN Search report
      /// <summary>
      /// A numeric-looking default kept as the string "0", so it compares as text and only string
      /// values can be assigned.
      /// </summary>
      private string _GroundCODReturnReference = "0"; 
      /// <summary>
      /// Each digital indicator is paired with an image path, but the two are stored independently;
      /// setting an indicator neither requires nor checks a path.
      /// </summary>
      private string _DigitalLetterheadIndicator = "";
      private string _DigitalSignatureIndicator = "";
      private string _DigitalLetterheadImagePath = "";
      private string _DigitalSignatureImagePath = "";
      /// <summary>
      /// Defaults to six "C" characters rather than empty; the setter stores any string, of any
      /// length, in its place.
      /// </summary>
      private string _ETDDocumentGeneration = "CCCCCC";
      /// <summary>
      /// An integer count that starts at 0 like the other copy counts.
      /// </summary>
      private int _FreightLabelCopies;
      /// <summary>
      /// Empty by default; the format value is stored as given.
      /// </summary>
      private string _BOLFormat = "";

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

public string LaserLabel
	{
	get
		{
		return _LaserLabel;
		}
	set
		{
		_LaserLabel = value;
		}
  }

public string ThermalLabel
	{
	get
		{
		return _ThermalLabel;
		}
	set
		{
		_ThermalLabel = value;
		}
  }

		public string ThermalType
			{
			get
				{
				return _ThermalType;
				}
			set
				{
				_ThermalType = value;
				}
			}
	
		public int NumberManifestCopies
			{
			get
				{
				return _NumberManifestCopies;
				}
			set
				{
				_NumberManifestCopies = value;
				}
			}
	
		public int NumberShipperCopies
			{
			get
				{
				return _NumberShipperCopies;
				}
			set
				{
				_NumberShipperCopies = value;
				}
			}

		public int NumberCustomsCopies
			{
			get
				{
				return _NumberCustomsCopies;
				}
			set
				{
				_NumberCustomsCopies = value;
				}
			}

		public string MAWBPrinter
			{
			get
				{
				return _MAWBPrinter;
				}
			set
				{
				_MAWBPrinter = value;
				}
			}
        
		public string MAWBFormType
			{
			get
				{
				return _MAWBFormType;
				}
			set
				{
				_MAWBFormType = value;
				}
			}

		public string ReportDisclaimerInd
			{
			get
				{
				return _ReportDisclaimerInd;
				}
			set
				{
				_ReportDisclaimerInd = value;
				}
			}

		public int MAWBCustomsCopies
			{
			get
				{
				return _MAWBCustomsCopies;
				}
			set
				{
				_MAWBCustomsCopies = value;
				}
			}

		public int MAWBManifestCopies
			{
			get
				{
				return _MAWBManifestCopies;
				}
			set
				{
				_MAWBManifestCopies = value;
				}
			}

		public int MAWBRecipientCopies
			{
			get
				{
				return _MAWBRecipientCopies;
				}
			set
				{
				_MAWBRecipientCopies = value;
				}
			}

		public int MAWBSenderCopies
			{
			get
				{
				return _MAWBSenderCopies;
				}
			set
				{
				_MAWBSenderCopies = value;
				}
			}

		public string MaskCustomsValue
			{
			get
				{
				return _MaskCustomsValue;
				}
			set
				{
				_MaskCustomsValue = value;
				}
			}

		public string MultipackPieceLabelFlag
			{
			get
				{
				return _MultipackPieceLabelFlag;
				}
			set
				{
				_MultipackPieceLabelFlag = value;
				}
			}

		public string DoNotShipFlg
			{
			get
				{
				return _DoNotShipFlg;
				}
			set
				{
				_DoNotShipFlg = value;
				}
			}

		public int IPDOLCount
			{
			get
				{
				return _IPDOLCount;
				}
			set
				{
				_IPDOLCount = value;
				}
			}

		/// <summary>
		/// A directory stored verbatim as text; nothing here checks that it exists.
		/// </summary>
		public string LblFileReturnDir
			{
			get
				{
				return _LblFileReturnDir;
				}
			set
				{
				_LblFileReturnDir = value;
				}
			}

		public int PaperSize
			{
			get
				{
				return _PaperSize;
				}
			set
				{
				_PaperSize = value;
				}
			}

    public int ShippersDeclarationForDGFormType
      {
      get
        {
        return _ShippersDeclarationForDGFormType;
        }
      set
        {
        _ShippersDeclarationForDGFormType = value;
        }
      }

		public string SuppressCALabel
			{
			get
				{
				return _SuppressCALabel;
				}
			set
				{
				_SuppressCALabel = value;
				}
			}

		public int CustomerLetterHeadSize
			{
			get
				{
				return _CustomerLetterHeadSize;
				}
			set
				{
				_CustomerLetterHeadSize = value;
				}
			}

		public int MaskSenderAccount
			{
			get
				{
				return _MaskSenderAccount;
				}
			set
				{
				_MaskSenderAccount = value;
				}
			}

		public string PrintOnConsigneeLabels
			{
			get
				{
				return _PrintOnConsigneeLabels;
				}
			set
				{
				_PrintOnConsigneeLabels = value;
				}
			}

    public string CustomCRNReportFlag
      {
      get
        {
        return _CustomCRNReportFlag;
        }
      set
        {
        _CustomCRNReportFlag = value;
        }
      }

    public string GroundCODReturnReference
      {
      get
        {
        return _GroundCODReturnReference;
        }
      set
        {
        _GroundCODReturnReference = value;
        }
      }
    public string DigitalLetterheadIndicator
      {
      get
        {
        return _DigitalLetterheadIndicator;
        }
      set
        {
        _DigitalLetterheadIndicator = value;
        }
      }
    public string DigitalSignatureIndicator
      {
      get
        {
        return _DigitalSignatureIndicator;
        }
      set
        {
        _DigitalSignatureIndicator = value;
        }
      }
    public string DigitalLetterheadImagePath
      {
      get
        {
        return _DigitalLetterheadImagePath;
        }
      set
        {
        _DigitalLetterheadImagePath = value;
        }
      }
    public string DigitalSignatureImagePath
      {
      get
        {
        return _DigitalSignatureImagePath;
        }
      set
        {
        _DigitalSignatureImagePath = value;
        }
      }
    public string ETDDocumentGeneration
    {
      get
      {
        return _ETDDocumentGeneration;
      }
      set
      {
        _ETDDocumentGeneration = value;
      }
    }
    public int FreightLabelCopies
    {

      get
      {
        return _FreightLabelCopies;
      }
      set
      {
        _FreightLabelCopies = value;
      }
    }

    public string BOLFormat
    {
      get
      {
        return _BOLFormat;
      }
      set
      {
        _BOLFormat = value;
      }
    }    


	}
	}
