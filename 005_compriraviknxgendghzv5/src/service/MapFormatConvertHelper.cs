/*
 * Creates a fresh DghzErrorHolder for one transaction: the id is set, the severity is empty and
 * the notification list is empty. LookupReplyHelper's format methods read the errors and severity
 * from this kind of holder.
 */
using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.service;
using com.priravik.nxgen.dghz.v5.utils;

namespace com.priravik.nxgen.dghz.v5.service
{
    using com.priravik.nxgen.ngl.v2.ientities;
    using Notification = com.priravik.nxgen.dghz.v5.ientities.Notification;
    using java.util;

    //Common logic to create an instance of DghzErrorHolder.
    public class MapFormatConvertHelper
    {
        private const string className = "MapFormatConvertHelper";
        public Properties dghzErrors;
        public string serviceId;
        public NotificationHelper noteHelper;
        public NglInterface ngLogger;
        public MapFormatConvertHelper(NotificationHelper noteHelper, NglInterface ngLogger)
        {
            this.noteHelper = noteHelper;
            this.ngLogger = ngLogger;
        }

        /// <summary>
        /// The errors start as a zero-length array rather than null, so reading them before any
        /// error is recorded is safe, and the severity starts as "".
        /// </summary>
        public virtual DghzErrorHolder newDghzErrorHolder(string internalTranId)
        {
            DghzErrorHolder holder = new DghzErrorHolder();
            holder.errHighestSeverity = "";
            holder.errors = new Notification[0];
            holder.internalTransactionId = internalTranId;
            return holder;
        }
    }
}
