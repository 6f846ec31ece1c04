/*
 * Holds auto-close settings for one meter: a general time, separate freight, ground and express
 * times, and a flag string. Each TimeSpan starts at zero because it comes from the parameterless
 * constructor. The class only stores what callers assign and has no logic of its own.
 */
using System;

namespace DorreVel
{
    public class AutoClose
    {
        private int _MeterNbr = 0;
        public int MeterNbr
        {
            get { return _MeterNbr; }
            set { _MeterNbr = value; }
        }
        private TimeSpan _AutoCloseTime = new TimeSpan();
        public TimeSpan AutoCloseTime
        {
            get { return _AutoCloseTime; }
            set { _AutoCloseTime = value; }
        }

        private TimeSpan _FreightAutoCloseTime = new TimeSpan();
        public TimeSpan FreightAutoCloseTime
        { 
            get { return _FreightAutoCloseTime; }
            set { _FreightAutoCloseTime = value; }
        }
        private TimeSpan _GroundAutoCloseTime = new TimeSpan();
        public TimeSpan GroundAutoCloseTime
        {
            get { return _GroundAutoCloseTime; }
            set { _GroundAutoCloseTime = value; }
        }
        private TimeSpan _ExpressAutoCloseTime = new TimeSpan();
        public TimeSpan ExpressAutoCloseTime
        {
            get { return _ExpressAutoCloseTime; }
            set { _ExpressAutoCloseTime = value; }
        }
        
        /// <summary>
        /// Defaults to the four-character string "1111". The setter accepts any string, including
        /// null or one of another length.
        /// </summary>
        private string _AgeOfShipmentFlg = "1111";
        public string AgeOfShipmentFlg
        {
            get {return _AgeOfShipmentFlg;}
            set { _AgeOfShipmentFlg = value; }
        }
    }
}
