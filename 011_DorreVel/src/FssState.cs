/*
 * Holds a meter's number with two state strings, Enabled and AccountInfoChanged, both empty until
 * set; nothing here checks or converts their values.
 */
namespace DorreVel
{
    public class FssState
    {
        private int _MeterNbr = 0;
        public int MeterNbr
        {
            get { return _MeterNbr; }
            set { _MeterNbr = value; }
        }

        private string _Enabled = "";
        public string Enabled
        {
            get { return _Enabled; }
            set { _Enabled = value; }

        }

        private string _AccountInfoChanged = "";
        public string AccountInfoChanged
        {
            get { return _AccountInfoChanged; }
            set { _AccountInfoChanged = value; }
        }
    }
}
