/*
 * Pairs a printer name with a label stock name as two independent string properties that are read
 * and written directly, with no checks and no link between them.
 */
using System.Windows.Forms;

namespace PrideRex
{
    class PrinterLabelStock
    {
        /// <summary>
        /// Both fields start empty rather than null, though the setters will store null if it is
        /// passed.
        /// </summary>
        private string _printer = "";
        private string _labelstock = "";
        public string Printer
        {
            get
            {
                return _printer;
            }
            set
            {
                _printer = value;
            }
        }
        public string LabelStock
        {
            get
            {
                return _labelstock;
            }
            set
            {
                _labelstock = value;
            }
        }
    }
}
