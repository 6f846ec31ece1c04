/*
 * Holds variable handling settings for one meter, identified by MeterNbr, as sixteen int
 * properties that store and return values unchanged. The settings come in five groups, Express,
 * Ground, TDExpress, TDGround and Smartpost, each with an Amount, a Type and a Level field, so
 * adding a group means adding a matching triple of fields and properties. Every field starts at 0
 * and no setter checks range or sign.
 */
namespace DorreVel
{
    public class VariableHandling
    {
        #region Private members

        private int _MeterNbr = 0;
        /// <summary>
        /// Amount is an int, so it holds only whole numbers; a fractional value cannot be assigned
        /// without an explicit cast, which drops the fraction.
        /// </summary>
        private int _ExpressVariableHandlingAmount = 0;
        /// <summary>
        /// Type and Level are plain ints with no enum here, so which numbers are valid is not
        /// enforced by this class.
        /// </summary>
        private int _ExpressVariableHandlingType = 0;
        private int _ExpressVariableHandlingLevel = 0;
        private int _GroundVariableHandlingAmount = 0;
        private int _GroundVariableHandlingType = 0;
        private int _GroundVariableHandlingLevel = 0;
        /// <summary>
        /// The TD groups repeat the Express and Ground triples as separate fields; setting an
        /// Express value does not change its TDExpress counterpart.
        /// </summary>
        private int _TDExpressVariableHandlingAmount = 0;
        private int _TDExpressVariableHandlingType = 0;
        private int _TDExpressVariableHandlingLevel = 0;
        private int _TDGroundVariableHandlingAmount = 0;
        private int _TDGroundVariableHandlingType = 0;
        private int _TDGroundVariableHandlingLevel = 0;
        /// <summary>
        /// Smartpost is the fifth triple and follows the same Amount, Type, Level layout.
        /// </summary>
        private int _SmartpostVariableHandlingAmount = 0;
        private int _SmartpostVariableHandlingType = 0;
        private int _SmartpostVariableHandlingLevel = 0; 
        #endregion Private members

        #region public variables

        /// <summary>
        /// Defaults to 0, so a record whose meter was never set reads as meter 0.
        /// </summary>
        public int MeterNbr
        {
            get
            {
                return _MeterNbr;
            }
            set
            {
                _MeterNbr = value;
            }
        }

        public int ExpressVariableHandlingAmount
        {
            get
            {
                return _ExpressVariableHandlingAmount;
            }
            set
            {
                // Stores the value as given; negative amounts are accepted, as in every setter
                // here.
                _ExpressVariableHandlingAmount = value;
            }
        }

        public int ExpressVariableHandlingType
        {
            get
            {
                return _ExpressVariableHandlingType;
            }
            set
            {
                _ExpressVariableHandlingType = value;
            }
        }

        public int ExpressVariableHandlingLevel
        {
            get
            {
                return _ExpressVariableHandlingLevel;
            }
            set
            {
                _ExpressVariableHandlingLevel = value;
            }
        }

        public int GroundVariableHandlingAmount
        {
            get
            {
                return _GroundVariableHandlingAmount;
            }
            set
            {
                _GroundVariableHandlingAmount = value;
            }
        }

        public int GroundVariableHandlingType
        {
            get
            {
                return _GroundVariableHandlingType;
            }
            set
            {
                _GroundVariableHandlingType = value;
            }
        }

        public int GroundVariableHandlingLevel
        {
            get
            {
                return _GroundVariableHandlingLevel;
            }
            set
            {
                _GroundVariableHandlingLevel = value;
            }
        }

        public int TDExpressVariableHandlingAmount
        {
            get
            {
                return _TDExpressVariableHandlingAmount;
            }
            set
            {
                _TDExpressVariableHandlingAmount = value;
            }
        }

        public int TDExpressVariableHandlingType
        {
            get
            {
                return _TDExpressVariableHandlingType;
            }
            set
            {
                _TDExpressVariableHandlingType = value;
            }
        }

        public int TDExpressVariableHandlingLevel
        {
            get
            {
                return _TDExpressVariableHandlingLevel;
            }
            set
            {
                _TDExpressVariableHandlingLevel = value;
            }
        }

        public int TDGroundVariableHandlingAmount
        {
            get
            {
                return _TDGroundVariableHandlingAmount;
            }
            set
            {
                _TDGroundVariableHandlingAmount = value;
            }
        }

        public int TDGroundVariableHandlingType
        {
            get
            {
                return _TDGroundVariableHandlingType;
            }
            set
            {
                _TDGroundVariableHandlingType = value;
            }
        }

        public int TDGroundVariableHandlingLevel
        {
            get
            {
                return _TDGroundVariableHandlingLevel;
            }
            set
            {
                _TDGroundVariableHandlingLevel = value;
            }
        }

        /// <summary>
        /// Same rules as the other Amount properties: whole number, initial value 0, no range
        /// check.
        /// </summary>
        public int SmartpostVariableHandlingAmount
        {
            get
            {
                return _SmartpostVariableHandlingAmount;
            }
            set
            {
                _SmartpostVariableHandlingAmount = value;
            }
        }

        public int SmartpostVariableHandlingType
        {
            get
            {
                return _SmartpostVariableHandlingType;
            }
            set
            {
                _SmartpostVariableHandlingType = value;
            }
        }

        public int SmartpostVariableHandlingLevel
        {
            get
            {
                return _SmartpostVariableHandlingLevel;
            }
            set
            {
                // Last of the sixteen settings; no method resets them together, so clearing a
                // record means setting each property or creating a new instance.
                _SmartpostVariableHandlingLevel = value;
            }
        } 
        #endregion public variables
    }
}
