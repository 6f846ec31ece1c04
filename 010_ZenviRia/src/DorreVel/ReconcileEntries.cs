/*
 * Holds a single reconcile entry name as a string, starting empty rather than null.
 */
namespace DorreVel
{
    public class ReconcileEntries
    {
        private string _ReconcileEntryName = string.Empty;
        public string ReconcileEntryName
        {
            get { return _ReconcileEntryName; }
            set { _ReconcileEntryName = value; }
        }
    }
}
