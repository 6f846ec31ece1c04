/*
 * Produces twelve-character cycle sequence strings for a meter, one per property, all built from
 * the same instant captured when the object is created. Each getter computes its text from that
 * instant rather than from its backing field. Reading a property twice on one instance therefore
 * gives the same string, while a new instance gives a new one.
 */
using System;

namespace DorreVel
{
    public class Counts
    {
        private int _MeterNumber = 0;

        public int MeterNumber
        {
            get { return _MeterNumber; }
            set { _MeterNumber = value; }
        }
        /// <summary>
        /// Local time, fixed once per instance. The five getters below differ only in their last
        /// four characters.
        /// </summary>
        DateTime dcal = DateTime.Now;
        private string _VCycleSequence = "200100011001";
        public string VCycleSequence
        {
            // The result joins the year's fourth digit, the day of year padded to three digits,
            // and the seconds since midnight divided by ten, padded to four digits (at most 8639).
            // For example, for an object created at 13:45:27 on day 45 of 2024: (13*60+45)*60+27 =
            // 49527, and 49527 / 10 = 4952. That gives "4" + "045" + "4952" + "1001" =
            // "404549521001".
            get {  int Seconds =((dcal.Hour *60+dcal.Minute)*60+dcal.Second)/10;
                int Year = dcal.Year;

                return Year.ToString().Substring(3, 1) + dcal.DayOfYear.ToString().PadLeft(3, '0') + Seconds.ToString().PadLeft(4, '0')+"1001";
                         
            }
            set { _VCycleSequence = value; }
        }
        private string _TBDVCycleSequence = "200100012001";
        public string TBDVCycleSequence
        {
            get
            {
                int Seconds = ((dcal.Hour * 60 + dcal.Minute) * 60 + dcal.Second) / 10;
                int Year = dcal.Year;

                return Year.ToString().Substring(3, 1) + dcal.DayOfYear.ToString().PadLeft(3, '0') + Seconds.ToString().PadLeft(4, '0') + "2001";

            }
           
            set { _TBDVCycleSequence = value; }
        }
        private string _GroundVCycleSequence = "200100013001";
        public string GroundVCycleSequence
        {
            get
            {
                int Seconds = ((dcal.Hour * 60 + dcal.Minute) * 60 + dcal.Second) / 10;
                int Year = dcal.Year;

                return Year.ToString().Substring(3, 1) + dcal.DayOfYear.ToString().PadLeft(3, '0') + Seconds.ToString().PadLeft(4, '0') + "3001";

            }
            set { _GroundVCycleSequence = value; }
        }
        private string _SPGVCycleSequence = "200100014001";
        public string SPGVCycleSequence   
        {
            get
            {
                int Seconds = ((dcal.Hour * 60 + dcal.Minute) * 60 + dcal.Second) / 10;
                int Year = dcal.Year;

                return Year.ToString().Substring(3, 1) + dcal.DayOfYear.ToString().PadLeft(3, '0') + Seconds.ToString().PadLeft(4, '0') + "4001";

            }
            set { _SPGVCycleSequence = value; }
        }

        private string _SmartpostVCycleSequence = "200100015001";
        public string SmartpostVCycleSequence
        {
            get
            {
                int Seconds = ((dcal.Hour * 60 + dcal.Minute) * 60 + dcal.Second) / 10;
                int Year = dcal.Year;

                return Year.ToString().Substring(3, 1) + dcal.DayOfYear.ToString().PadLeft(3, '0') + Seconds.ToString().PadLeft(4, '0') + "5001";

            }
            set { _SmartpostVCycleSequence = value; }
        }
    }
    }
