/*
 * Builds, combines and ranks notification arrays for the dghz service, and sends reply
 * notifications to an error-handling service for translation. Callers record problems in a
 * DghzErrorHolder through setDghzErr, setDghzWarnAsNote and mergeDghzErrorHolder. These append
 * notifications, with message text looked up by code in dghzErrors, and raise the holder's highest
 * severity. The array helpers leave their input arrays unchanged and return either a new array or
 * one of the inputs. Each trans...Reply method passes a reply's notifications through
 * translateReply, which maps them to the errh types, calls errh.translate and logs timing through
 * ngLogger. It then writes the translated notifications and highest severity back into the same
 * reply object.
 */
using System;
using System.Collections;

using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.mapping;
using Errh = com.priravik.nxgen.errh.v2.ientities;

namespace com.priravik.nxgen.dghz.v5.service
{
    public class NotificationHelper
    {
        private const string className = "NotificationHelper";

        /// <summary>
        /// Static table that maps a severity name to a numeric rank held as text. It is read only
        /// by the private findHighestSeverity and is shared by every instance.
        /// </summary>
        private static java.util.Properties severities;
        /// <summary>
        /// Version sent with every translation request; the constructor sets it to service id
        /// "errh", major 2.
        /// </summary>
        private Errh.VersionId ERRH_VERSION_EXPECTED = new Errh.VersionId();
        private Errh.VersionId DGHZ_VERSION_ERRH_FAILED = new Errh.VersionId();


        /// <summary>
        /// Maps error codes to message text; setDghzErr and setDghzWarnAsNote use it to fill the
        /// message of each notification they append.
        /// </summary>
        public java.util.Properties dghzErrors;

        /// <summary>
        /// Written as the source of every notification that setDghzErr and setDghzWarnAsNote
        /// append.
        /// </summary>
        public string serviceId;


        public Errh.ErrhInterface errh;


        public com.priravik.nxgen.ngl.v2.ientities.NglInterface ngLogger;

        /// <summary>
        /// Keeps the collaborators as given and fills in the two version objects. Nothing is
        /// checked for null here, so a null errh or ngLogger only shows up when translateReply
        /// runs.
        /// </summary>
        public NotificationHelper(java.util.Properties dghzErrors, string serviceId, Errh.ErrhInterface errh,
            com.priravik.nxgen.ngl.v2.ientities.NglInterface ngLogger)
        {
            this.dghzErrors = dghzErrors;
            this.serviceId = serviceId;
            this.errh = errh;
            this.ngLogger = ngLogger;
            ERRH_VERSION_EXPECTED.setServiceId("errh");
            ERRH_VERSION_EXPECTED.setMajor(2);
            DGHZ_VERSION_ERRH_FAILED.setServiceId("dghz");
            DGHZ_VERSION_ERRH_FAILED.setMajor(2);
        }

        /// <summary>
        /// The localized message starts empty; every other field comes straight from the arguments.
        /// </summary>
        public virtual Notification singleNotification(string source, string code, string message,
            NotificationParameter[] msgParam, string severity)
        {
            Notification temp = new Notification();
            temp.setSeverity(severity);
            temp.setSource(source);
            temp.setCode(code);
            temp.setMessage(message);
            temp.setLocalizedMessage(string.Empty);
            temp.setMessageParameters(msgParam);
            return temp;
        }

        /// <summary>
        /// Same construction as singleNotification, but static and wrapped in a one-element array,
        /// which appendNotificationArray uses as its building block.
        /// </summary>
        public static Notification[] singleNotificationArray(string source, string code, String message,
            NotificationParameter[] msgParam, String severity)
        {
            Notification temp = new Notification();
            temp.setSeverity(severity);
            temp.setSource(source);
            temp.setCode(code);
            temp.setMessage(message);
            temp.setLocalizedMessage(string.Empty);
            temp.setMessageParameters(msgParam);

            int arrLen = 1;
            Notification[] arrayTemp = new Notification[arrLen];
            arrayTemp[0] = temp;
            return arrayTemp;
        }

        /// <summary>
        /// Returns a new array one longer than oldArray, with the new notification last. Example:
        /// old [A, B] gives [A, B, N]. A null or empty oldArray gives just [N].
        /// </summary>
        public virtual Notification[] appendNotificationArray(string source, string code, String message,
            NotificationParameter[] msgParam, String severity, Notification[] oldArray)
        {
            Notification[] newNotifArray = singleNotificationArray(source, code, message, msgParam, severity);
            if (oldArray == null || oldArray.Length == 0)
                return newNotifArray;

            int oldLen = oldArray.Length;
            Notification[] retArray = new Notification[oldLen + 1];

            Array.Copy(oldArray, 0, retArray, 0, oldLen);
            retArray[oldLen] = newNotifArray[0];

            return retArray;
        }

        public virtual Notification[] mergeNotificationArray(Notification[] newArray, Notification[] oldArray)
        {
            // The empty-side shortcuts return the other input array itself, not a copy. If both
            // inputs are null or empty, newArray is returned, which may be null.
            if (oldArray == null || oldArray.Length == 0)
                return newArray;
            if (newArray == null || newArray.Length == 0)
                return oldArray;

            // newArray entries come first, then oldArray entries. Example: new [N1, N2] and old
            // [O1, O2, O3] give [N1, N2, O1, O2, O3]. The ArrayList's starting capacity of 5 only
            // sizes its first allocation; it grows for longer inputs.
            var newArrLen = newArray.Length;
            var oldArrLen = oldArray.Length;
            var mergeArrLen = newArrLen + oldArrLen;
            Notification[] mergeArray = new Notification[mergeArrLen];

            ArrayList tempArr = new ArrayList(5);
            int i;
            for (i = 0; i < newArrLen; i++)
                tempArr.Add(newArray[i]);
            for (i = 0; i < oldArrLen; i++)
                tempArr.Add(oldArray[i]);

            for (i = 0; i < mergeArrLen; i++)
                mergeArray[i] = (Notification)tempArr[i];

            return mergeArray;
        }

        /// <summary>
        /// Unlike mergeNotificationArray, this puts oldArray first and the list's entries after it;
        /// the list must hold only Notification objects. When oldArray is null or empty, a null or
        /// empty list yields a zero-length array rather than null.
        /// </summary>
        public virtual Notification[] mergeNotifications(java.util.List newnotes, Notification[] oldArray)
        {
            if (oldArray == null || oldArray.Length == 0)
            {
                if (newnotes == null || newnotes.isEmpty())
                    return new Notification[0];
                else
                {
                    // toArray fills this pre-sized array in place, which is why a itself is
                    // returned.
                    Notification[] a = new Notification[newnotes.size()];
                    newnotes.toArray(a);
                    return a;
                }
            }

            var newArrLen = newnotes.size();
            var oldArrLen = oldArray.Length;
            var mergeArrLen = newArrLen + oldArrLen;
            Notification[] mergeArray = new Notification[mergeArrLen];

            int i;
            for (i = 0; i < oldArrLen; i++)
                mergeArray[i] = oldArray[i];

            for (i = 0; i < newArrLen; i++)
            {
                Notification element = (Notification)newnotes.get(i);
                mergeArray[oldArrLen + i] = element;
            }


            return mergeArray;
        }


        /// <summary>
        /// Only the first true flag of tempErr counts, checked in the order errExists, noteExists,
        /// availErrExists. The branch raises dghzErr's highest severity unless it already holds one
        /// of the levels listed there. Example: dghzErr at "NOTE" plus an availErrExists tempErr
        /// becomes "WARNING"; dghzErr at "FAILURE" plus an errExists tempErr stays "FAILURE".
        /// dghzErr is changed in place and also returned.
        /// </summary>
        public virtual DghzErrorHolder mergeDghzErrorHolder(DghzErrorHolder tempErr, DghzErrorHolder dghzErr)
        {
            if (tempErr.errExists)
            {
                dghzErr.errExists = true;
                if (!(dghzErr.errHighestSeverity == "FAILURE"))
                    dghzErr.errHighestSeverity = "ERROR";
            }
            else if (tempErr.noteExists)
            {
                dghzErr.noteExists = true;
                // A note sets NOTE unless WARNING, ERROR or FAILURE is already recorded.
                if (!(dghzErr.errHighestSeverity == "WARNING" || dghzErr.errHighestSeverity == "ERROR"
                    || dghzErr.errHighestSeverity == "FAILURE"))
                    dghzErr.errHighestSeverity = "NOTE";
            }
            else if (tempErr.availErrExists)
            {
                dghzErr.availErrExists = true;
                if (string.IsNullOrEmpty(dghzErr.errHighestSeverity) || dghzErr.errHighestSeverity == "SUCCESS"
                    || dghzErr.errHighestSeverity == "NOTE")
                    dghzErr.errHighestSeverity = "WARNING";
            }

            // Errors are merged whichever branch ran, even when tempErr has no flag set; tempErr's
            // entries come first.
            dghzErr.errors = this.mergeNotificationArray(tempErr.errors, dghzErr.errors);


            return dghzErr;
        }


        /// <summary>
        /// Returns a copy of messageParm with one extra slot at the end holding noteParam. Example:
        /// ["a", "b"] and "c" give ["a", "b", "c"]; an empty noteParam leaves string.Empty in the
        /// last slot. messageParm must not be null.
        /// </summary>
        public virtual String[] addNoteParam(String noteParam, String[] messageParm)
        {
            int len = messageParm.Length;
            String[] addedParms = new String[len + 1];
            Array.Copy(messageParm, 0, addedParms, 0, len);
            if (noteParam.Length > 0)
                addedParms[len] = noteParam;
            else
                addedParms[len] = string.Empty;
            return addedParms;
        }

        /// <summary>
        /// Starts from the first notification's severity and walks the rest, taking a later
        /// severity only when the severities table ranks it strictly higher. Ranks are parsed as
        /// integers. The loop stops at the first FAILURE it takes, and null or empty input gives
        /// "".
        /// </summary>
        private String findHighestSeverity(Errh.Notification[] notifications)
        {
            String hSeverity = "";

            int arrLen = notifications == null ? 0 : notifications.Length;
            if (notifications != null && arrLen > 0)
                hSeverity = notifications[0].getSeverity();

            for (int i = 1; i < arrLen; i++)
            {

                if (java.lang.Integer.parseInt(severities.getProperty(notifications[i].getSeverity(), "SUCCESS")) >
                    java.lang.Integer.parseInt(severities.getProperty(hSeverity, "SUCCESS")))
                {
                    hSeverity = notifications[i].getSeverity();
                    if (hSeverity == "FAILURE")
                    {
                        break;
                    }
                }
            }
            return hSeverity;
        }

        /// <summary>
        /// Marks the holder as having an error and sets its highest severity to exactly the given
        /// value, replacing whatever was there. It then appends a notification with dghzErrors'
        /// text for errorCode as its message and serviceId as its source.
        /// </summary>
        public virtual void setDghzErr(String errorCode, NotificationParameter[] messageParm, String severity,
            DghzErrorHolder dghzErr)
        {
            dghzErr.errExists = true;
            dghzErr.errHighestSeverity = severity;
            dghzErr.errors = this.appendNotificationArray(this.serviceId, errorCode,
                this.dghzErrors.getProperty(errorCode), messageParm, severity, dghzErr.errors);
        }

        /// <summary>
        /// Sets availErrExists and appends a notification whose severity is always "WARNING". The
        /// highest severity becomes "WARNING" only when it was empty, "SUCCESS" or "NOTE", so
        /// "ERROR" or "FAILURE" stay. errHighestSeverity must not be null, since its Length is
        /// read.
        /// </summary>
        public virtual void setDghzWarnAsNote(String errorCode, NotificationParameter[] messageParm, DghzErrorHolder dghzErr)
        {
            dghzErr.availErrExists = true;
            if (dghzErr.errHighestSeverity.Length == 0)
                dghzErr.errHighestSeverity = "WARNING";
            else if (dghzErr.errHighestSeverity == "SUCCESS" || dghzErr.errHighestSeverity == "NOTE")
                dghzErr.errHighestSeverity = "WARNING";
            dghzErr.errors = this.appendNotificationArray(this.serviceId, errorCode,
                this.dghzErrors.getProperty(errorCode), messageParm, "WARNING", dghzErr.errors);
        }

        /// <summary>
        /// Returns the message of the first notification, in array order, whose severity is
        /// "FAILURE" or "ERROR"; this is not necessarily the highest. For [ERROR e1, FAILURE f1]
        /// the result is e1's message. Returns string.Empty when none match.
        /// </summary>
        public virtual string getErrorMessage(Notification[] notifications)
        {
            int len = notifications.Length;
            for (int i = 0; i < len; i++)
            {
                if (notifications[i].getSeverity() == "FAILURE" || notifications[i].getSeverity() == "ERROR")
                    return notifications[i].getMessage();
            }
            return string.Empty;
        }






        public virtual NotificationParameter[] newNoteParam(string id, string value)
        {
            NotificationParameter[] noteParm = new NotificationParameter[1];
            noteParm[0] = new NotificationParameter();
            noteParm[0].setId(id);
            noteParm[0].setValue(value);
            return noteParm;
        }
        /// <summary>
        /// Pairs id[i] with value[i]. The length comes from id, so value must have at least as many
        /// entries.
        /// </summary>
        public virtual NotificationParameter[] newMultipleNoteParam(String[] id, String[] value)
        {
            int numparms = id.Length;
            NotificationParameter[] noteParm = new NotificationParameter[numparms];
            for (int i = 0; i < numparms; i++)
            {
                noteParm[i] = new NotificationParameter();
                noteParm[i].setId(id[i]);
                noteParm[i].setValue(value[i]);

            }
            return noteParm;
        }

        /// <summary>
        /// Keeps only notifications that Severity.compareTo ranks strictly below the given
        /// severity, in their original order, and returns them in a new array. Entries equal to the
        /// threshold are dropped too. Null input is returned as null.
        /// </summary>
        public static Notification[] removeEqualOrHigherSeverityNotifications(Notification[] errors, String severity)
        {
            if (errors == null)
                return errors;

            Severity thisSeverity = Severity.lookupSeverity(severity);
            java.util.List lowerSevNotifications = new java.util.ArrayList();

            for (int i = 0; i < errors.Length; i++)
            {
                Severity errorSeverity = Severity.lookupSeverity(errors[i].getSeverity());
                if (errorSeverity.compareTo(thisSeverity) < 0)
                    lowerSevNotifications.add(errors[i]);
            }

            Notification[] newNotifs = new Notification[lowerSevNotifications.size()];
            lowerSevNotifications.toArray(newNotifs);

            return newNotifs;
        }


        /// <summary>
        /// Null or empty input gives "SUCCESS", and a single notification gives its severity string
        /// unchanged. Otherwise the Severity that compares highest wins, ties keep the earlier one,
        /// and its ToString text is returned.
        /// </summary>
        public static string findHighestSeverity(Notification[] errors)
        {
            if (errors == null || errors.Length < 1)
            {
                return "SUCCESS";
            }

            string highestSeverity = errors[0].getSeverity();
            int len = errors.Length;
            if (len < 2)
            {
                return highestSeverity;
            }

            Severity h = Severity.lookupSeverity(highestSeverity);
            for (int i = 1; i < len; i++)
            {
                Severity thisOne = Severity.lookupSeverity(errors[i].getSeverity());
                if (thisOne.compareTo(h) > 0)
                {
                    h = thisOne;
                }
            }
            return h.ToString();
        }


        /// <summary>
        /// Base-type notifications and localization are mapped to the dghz types through
        /// MapDghzBase and translated, then mapped back errh to dghz to base. The reply is updated
        /// in place and the same object is returned. reply must carry a transaction detail, whose
        /// internal transaction id tags the log lines.
        /// </summary>
        public virtual com.priravik.nxgen.@base.v2.ientities.LoadDataReply transLoadDataReply(com.priravik.nxgen.@base.v2.ientities.LoadDataReply reply, 
            String context, com.priravik.nxgen.@base.v2.ientities.Localization localization)
        {
            var helper = this;
            var temp = helper.translateReply(MapDghzBase.fromBase(reply.getNotifications()), context, MapDghzBase.fromBase(localization), 
                reply.getTransactionDetail().getInternalTransactionId());

            reply.setHighestSeverity(temp.getTranslatedHighestSeverity());
            reply.setNotifications(MapDghzBase.toBase(MapDghzErrh.fromErrh(temp.getTranslatedNotifications())));


            return reply;

        }

        /// <summary>
        /// Same flow as transLoadDataReply, but the reply already holds dghz notifications, so only
        /// the errh mapping is needed on the way back.
        /// </summary>
        public virtual HazardousCommoditiesLookupReply transHazardousCommoditiesLookupReply(
            HazardousCommoditiesLookupReply reply, String context, Localization localization)
        {
            var helper = this;

            var temp = helper.translateReply(reply.getNotifications(), context, localization,                reply.getTransactionDetail().getInternalTransactionId());

            reply.setHighestSeverity(temp.getTranslatedHighestSeverity());
            reply.setNotifications(
             MapDghzErrh.fromErrh(temp.getTranslatedNotifications()));


            return reply;

        }

        /// <summary>
        /// Same translation flow as the lookup reply, applied to a validation reply.
        /// </summary>
        public virtual HazardousCommoditiesValidationReply transHazardousCommoditiesValidationReply(
            HazardousCommoditiesValidationReply reply, String context, Localization localization)
        {
            var helper = this;

            var temp = helper.translateReply(reply.getNotifications(), context, localization,                reply.getTransactionDetail().getInternalTransactionId());

            reply.setHighestSeverity(temp.getTranslatedHighestSeverity());
            reply.setNotifications(
             MapDghzErrh.fromErrh(temp.getTranslatedNotifications()));


            return reply;

        }

        public virtual SingleHazardousCommodityValidationReply transSingleHazardousCommodityValidationReply(
            SingleHazardousCommodityValidationReply reply, String context, Localization localization)
        {
            var helper = this;

            var temp =  helper.translateReply(reply.getNotifications(), context, localization,                reply.getTransactionDetail().getInternalTransactionId());

            reply.setHighestSeverity(temp.getTranslatedHighestSeverity());
            reply.setNotifications(MapDghzErrh.fromErrh(temp.getTranslatedNotifications()));

            return reply;

        }

        /// <summary>
        /// Builds an errh translation request tagged with ERRH_VERSION_EXPECTED, converts the
        /// notifications and localization through MapDghzErrh, and sends it with errh.translate.
        /// </summary>
        private Errh.ErrorTranslationReply translateReply(Notification[] notes, String context, Localization localization, string internalTransactionId)
        {
            var TheRequest = new Errh.ErrorTranslationRequest();
            TheRequest.setVersion(ERRH_VERSION_EXPECTED);
            TheRequest.setContext(context);
            TheRequest.setLocalization(MapDghzErrh.toErrh(localization));
            TheRequest.setNotifications(MapDghzErrh.toErrh(notes));

            // Wall-clock times taken around the translate call give the millisecond figure logged
            // below. An exception from translate propagates before any log line is written.
            long startTime = java.lang.System.currentTimeMillis();
            Errh.ErrorTranslationReply translationReply;
           
                var TheReply = TheRequest;
                translationReply = errh.translate(TheReply);

            long endTime = java.lang.System.currentTimeMillis();

            ngLogger.info(internalTransactionId, "After Error Handling translate(). Timing: " +
                (endTime - startTime).ToString() + "ms", "0", className + ".translateReply");

            var errhHighestSeverity = translationReply.getHighestSeverity();
            // A second log line is written only when errh reports a highest severity other than
            // "SUCCESS". It carries that severity and the message of the first returned
            // notification.
            if ("SUCCESS" != errhHighestSeverity)
            {
                ngLogger.info(internalTransactionId, "Errh returned ", new object[] { errhHighestSeverity, " ", translationReply.getNotifications()[0].getMessage() }, "0", "NotificationHelper.translateReply");
            }

            return translationReply;
        }
    }
}
