/*
 * Translates the error notifications of a request into default and localized texts taken from XML
 * property bundles, and orders them for the caller. The constructor reads a properties file and
 * loads the default bundle for the system locale and an optional mappings bundle, which every
 * later call reuses. translate patches the request, picks a localized bundle, fills the texts
 * through getMessages, gives each notification a sort number through getModifier and
 * getSortNumber, sorts them, and passes both lists to buildReply. Problems found along the way are
 * collected as internal notifications in one TreeSet that travels through these private methods
 * and becomes the reply's own notifications. toNotificationArray computes the highest severity of
 * each list.
 */
using System;
using com.ms.vjsharp.lang;
using System.Collections;

namespace com.priravik.nxgen.errh.v2.service
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;com/priravik/nxgen/errh/v2/ientities/ErrhInterface;")]
    public class Errh : com.priravik.nxgen.@base.v3.util.Base, com.priravik.nxgen.errh.v2.ientities.ErrhInterface
    {

        /// <summary>
        /// Base name of the bundle files: serviceId, with errh.bundle.path and a slash in front
        /// when that property is set. The setter changes only the name used by later getBundle
        /// calls in translate; rbDefault and rbMappings stay as they were loaded.
        /// </summary>
        private string bundlepath;
        /// <summary>
        /// Set to serviceId by the constructor; getMessages only puts it into the text of
        /// missing-key errors.
        /// </summary>
        private string servicename;
        /// <summary>
        /// Read once in the constructor; translate, getModifier and getSortNumber look up
        /// per-context keys in it on every call, so behavior that depends on the context comes from
        /// here.
        /// </summary>
        private readonly java.util.Properties props;
        /// <summary>
        /// Kept as text (default "5") and parsed to an Integer each time a fallback sort number or
        /// the rank of an unknown severity is needed.
        /// </summary>
        private string defaultSortNotifNum;
        /// <summary>
        /// True only when errh.parameter.mismatch.valid is "true" in any letter case; while it is
        /// false, getMessages logs each placeholder that no parameter matched.
        /// </summary>
        private bool logParamMismatch;
        /// <summary>
        /// Created from the same property file and service id; every diagnostic is written here,
        /// whether or not it also becomes an internal notification.
        /// </summary>
        private com.priravik.nxgen.ngl.v2.ientities.NglInterface logger;

        public virtual string getServicename()
        {
            return servicename;
        }

        public virtual string getBundlepath()
        {
            return bundlepath;
        }

        public virtual void setServicename(string servicename)
        {
            this.servicename = servicename;
        }

        public virtual void setBundlepath(string bundlepath)
        {
            this.bundlepath = bundlepath;
        }
        /// <summary>
        /// Set once in the constructor; the default, mappings and localized bundles are all
        /// obtained through this one instance, and clearCache forwards to it.
        /// </summary>
        private XMLResourceBundle cacheBundle = null;
        /// <summary>
        /// Empty string used for unset property defaults, the empty context and the empty locale
        /// parts.
        /// </summary>
        private const string mtStr = "";

        /// <summary>
        /// Locks on this instance only; translate itself takes no lock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void clearCache()
        {
            //clear cache in xmlBundle
            cacheBundle.clearCache();
        }

        /// <summary>
        /// Locale of the default bundle, the fallback when a request gives no language, and the
        /// locale for case conversion when the default messages are substituted.
        /// </summary>
        private static readonly java.util.Locale SYSTEM_DEFAULT_LOCALE = ErrhConstants.defaultLocale;

        /// <summary>
        /// Loaded in the constructor; getMessages takes every default message from it, and
        /// translate falls back to it when the requested locale cannot be loaded.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public com.priravik.nxgen.errh.v2.service.XMLResourceBundle rbDefault;

        /// <summary>
        /// Sort numbers by code+context or by code, read only when a context's sort modifier is
        /// mapping; when its file is missing it is an empty bundle, so each lookup ends in the
        /// default sort number.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public com.priravik.nxgen.errh.v2.service.XMLResourceBundle rbMappings;

        /// <summary>
        /// Reads the errh properties file, then loads the service's default bundle (file
        /// &lt;errh.bundle.path&gt;/&lt;serviceId&gt;[_lang[_COUNTRY]].xml for the system default locale) and
        /// its optional mappings bundle (&lt;serviceId&gt;Mappings.xml, sort numbers by code).
        /// </summary>
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/nxgen/base/v2/ientities/BaseException;")]
        public Errh(string propertyFile, string serviceId)
        {
            // The properties come first because the bundle path, the default sort number and the
            // mismatch flag all come from them; a read failure becomes BaseException "004".
            props = new java.util.Properties();
            try
            {
                java.io.InputStream in_ = new java.io.FileInputStream(propertyFile);
                props.load(in_);
                in_.close();
            }
            catch (java.io.IOException ioe)
            {
                throw new com.priravik.nxgen.@base.v2.ientities.BaseException("004", java.text.MessageFormat.format("Could not load resource: {0}", new object[] { propertyFile }), ioe);
            }
            // The logger is created only after the file has loaded, so the 004 failure above is
            // thrown without being logged.
            logger = com.priravik.nxgen.ngl.v2.service.NglFactory.createNgl(propertyFile, serviceId);
            servicename = serviceId;
            string path = props.getProperty("errh.bundle.path", mtStr);
            // Example: errh.bundle.path=/opt/errh and serviceId ORDERS give /opt/errh/ORDERS; an
            // unset or empty path gives just ORDERS.
            bundlepath = StringImpl.equals(mtStr, path) ? serviceId : new java.lang.StringBuffer(path).append("/").append(serviceId).ToString();
            defaultSortNotifNum = props.getProperty("errh.sort.default.number", "5");
            // An absent key or any value other than true (case ignored) leaves the flag false.
            logParamMismatch = StringImpl.equalsIgnoreCase("true", props.getProperty("errh.parameter.mismatch.valid", "false"));
            cacheBundle = new XMLPropertyResourceBundle();
            try
            {
                // A missing default bundle ends construction with "003", because no notification
                // could get a default message without it.
                rbDefault = cacheBundle.getBundle(bundlepath, SYSTEM_DEFAULT_LOCALE);
            }
            catch (java.util.MissingResourceException mre)
            {
                throw new com.priravik.nxgen.@base.v2.ientities.BaseException("003", java.text.MessageFormat.format("Could not load default language resource: {0}", new object[] { bundlepath }), mre);
            }
            // Passing null for the error set makes compareLocale only log the mismatch, e.g. when
            // the system locale en_US is served by the en file.
            compareLocale(SYSTEM_DEFAULT_LOCALE, rbDefault.getLocale(), "DEFAULT", null);
            try
            {
                // The mappings have one locale-less file, <bundlepath>Mappings; the empty language
                // and country select it.
                rbMappings = cacheBundle.getBundle(bundlepath + "Mappings", new java.util.Locale(mtStr, mtStr));
            }
            catch (java.util.MissingResourceException)
            {
                // Its absence is only logged: getSortNumber then finds no key and uses the default
                // sort number.
                rbMappings = new XMLPropertyResourceBundle();
                logger.info(java.text.MessageFormat.format("Could not load legacy mappings file {0}", new object[] { bundlepath + "Mappings" }), "002", "Errh.Errh");
            }
        }

        /// <summary>
        /// Gives each notification of the request its default and localized text (unless
        /// errh.map.only.context.&lt;context&gt; is true) and orders them by the context's sort modifier.
        /// The reply's own notifications tell what went wrong while translating.
        /// </summary>
        public virtual com.priravik.nxgen.errh.v2.ientities.ErrorTranslationReply translate(com.priravik.nxgen.errh.v2.ientities.ErrorTranslationRequest ehr)
        {
            Errh self = this;
            // Internal problems of this call, ordered by severity rank. SortNotif.compareTo never
            // returns 0, so entries of equal rank keep their insertion order and duplicates stay
            // until toNotificationArray drops them.
            java.util.TreeSet internalErrors = new java.util.TreeSet();
            // Must run first: it replaces a null context, localization, version or notification
            // array in the request object itself, so the later steps need no null checks.
            self.validateInput(ehr);
            java.util.Locale desired = self.localizationToLocale(ehr.getLocalization());
            XMLResourceBundle rbLocalized = null;
            try
            {
                // A missing locale falls back to rbDefault with WARNING 004. A bundle of a
                // different locale, e.g. fr when fr_CA was asked for, is only reported by
                // compareLocale as NOTE 302.
                rbLocalized = cacheBundle.getBundle(bundlepath, desired);
                self.compareLocale(desired, rbLocalized.getLocale(), "LOCALIZED", internalErrors);
            }
            catch (java.util.MissingResourceException)
            {
                rbLocalized = rbDefault;
                string loadError = java.text.MessageFormat.format("Could not load resource: {0}", new object[] { bundlepath + " Locale: " + desired.ToString() });
                self.addInternalError(loadError, null, "004", "WARNING", internalErrors);
                logger.warn(loadError, "004", "Errh.translate");
            }
            string context = ehr.getContext();
            com.priravik.nxgen.errh.v2.ientities.Notification[] respNotifs = ehr.getNotifications();
            // With errh.map.only.context.<context>=true the texts stay as received and only the
            // sorting happens. The context is appended verbatim, so the empty context reads the
            // key errh.map.only.context. itself.
            if (!StringImpl.equalsIgnoreCase("true", props.getProperty("errh.map.only.context." + context, "false")))
                self.getMessages(internalErrors, rbLocalized, context, respNotifs);
            // 0, 1 or 2 for the context's errh.sort.modifier setting none, mapping or severity.
            int modifier = self.getModifier(context);
            java.util.ArrayList sortList = new java.util.ArrayList();
            // Null entries are skipped, including the single null slot that validateInput puts in
            // for a missing array, so they never reach the sorted list.
            for (int i = 0; i < respNotifs.Length; i++)
                if (respNotifs[i] != null)
                    sortList.add(new SortNotif(respNotifs[i], self.getSortNumber(modifier, respNotifs[i], context, internalErrors)));
            // The result keeps request order unless the sort numbers differ.
            java.util.ArrayList clientErrors = self.sortNotifications((SortNotif[])sortList.toArray(new SortNotif[sortList.size()]));
            // respNotifs is passed so that a request with no non-null notification is echoed back
            // as it came.
            return self.buildReply(clientErrors, internalErrors, respNotifs);
        }

        /// <summary>
        /// Sort number of a notification: 0 for all (modifier none), the mappings bundle's number for
        /// code+context or code (mapping), else its severity rank.
        /// </summary>
        private java.lang.Integer getSortNumber(int modifier, com.priravik.nxgen.errh.v2.ientities.Notification notif, string context, java.util.TreeSet internalErrors)
        {
            // none: every notification gets 0, so sortNotifications sees one distinct priority and
            // keeps request order.
            if (modifier == 0)
                return new java.lang.Integer(0);
            // severity: the rank of the severity's first letter, from getErrorIntegerEnumeration.
            if (modifier == 2)
                return getErrorIntegerEnumeration(notif.getSeverity());
            // mapping: a null code counts as empty. Example: code E12 in context LOGIN looks up
            // E12LOGIN first, then E12.
            string code = notif.getCode() == null ? mtStr : notif.getCode();
            string key = code + context;
            string sortString = rbMappings.getString(key);
            if (sortString == null)
                sortString = rbMappings.getString(code);
            string sortError = null;
            // 301 when neither key exists, replaced by 101 when the value is not an integer;
            // either way a WARNING is added and defaultSortNotifNum is returned.
            string errorCode = "301";
            if (sortString == null)
                sortError = java.text.MessageFormat.format("Key {0} was not found in Mappings bundle", new object[] { key });
            else
            {
                try
                {
                    // Surrounding blanks are trimmed, so " 3 " gives 3, while "3a" goes to the
                    // catch.
                    return new java.lang.Integer(StringImpl.trim(sortString));
                }
                catch (java.lang.NumberFormatException)
                {
                    sortError = java.text.MessageFormat.format("Parsed sort string: {0} could not be loaded as Integer from key {1}", new object[] { sortString, key });
                    errorCode = "101";
                }
            }
            addInternalError(sortError, null, errorCode, "WARNING", internalErrors);
            logger.warn(sortError, errorCode, "Errh.translate.getSortNumber");
            // Parsed again from the property text; with the default "5" this returns 5.
            return new java.lang.Integer(defaultSortNotifNum);
        }

        /// <summary>
        /// For each non-null notification, sets message from rbDefault and localizedMessage from
        /// rbLocalized, then fills the message parameters into both. Each lookup tries code+context
        /// before the code alone. Missing keys and bad format flags become WARNING entries in
        /// internalErrors; placeholders with no parameter are only logged.
        /// </summary>
        private void getMessages(java.util.TreeSet internalErrors, com.priravik.nxgen.errh.v2.service.XMLResourceBundle rbLocalized, string context, com.priravik.nxgen.errh.v2.ientities.Notification[] respNotifs)
        {
            Errh self = this;
            string classMethod = "Errh.getMessages";
            for (int i = 0; i < respNotifs.Length; i++)
                if (respNotifs[i] != null)
                {
                    // A null code counts as empty, so with context LOGIN the lookups are LOGIN and
                    // then the empty key.
                    string code = respNotifs[i].getCode() == null ? "" : respNotifs[i].getCode();
                    string key = new java.lang.StringBuffer().append(code).append(context).ToString();
                    string message = rbDefault.getString(key);
                    //Fix Critical error while loading resource bundle
                    if (message == null)
                    {
                        // Per-code fallback; the info line is logged whenever the context-specific
                        // key is absent, even when this fallback is found.
                        message = rbDefault.getString(code);
                        logger.info(new java.lang.StringBuffer().append("Fetching generic message for default bundle key ").append(key).ToString(), "nfo", new java.lang.StringBuffer().append(classMethod).append(".getDefaultMessage").ToString());
                    }
                    // Neither key is in the default bundle: WARNING 102 and an empty default
                    // message, so the brace test further down fails and neither text is
                    // substituted.
                    if (message == null)
                    {
                        object[] keyArgs = new object[2];
                        keyArgs[0] = key;
                        keyArgs[1] = new java.lang.StringBuffer().append(servicename).append(" Locale: ").append(rbDefault.getLocale().ToString()).ToString();
                        string loadError = java.text.MessageFormat.format("Could not load key {0} from resource bundle {1}", keyArgs);
                        self.addInternalError(loadError, (com.priravik.nxgen.errh.v2.ientities.NotificationParameter[])null, "102", "WARNING", internalErrors);
                        logger.error(loadError, "102", new java.lang.StringBuffer().append(classMethod).append(".getDefaultMessage").ToString());
                        message = message == null ? "" : message;
                    }
                    respNotifs[i].setMessage(message);
                    // Repeats the same two keys against the bundle translate picked, which may be
                    // rbDefault itself.
                    message = rbLocalized.getString(key);
                    //Fix Critical error while loading resource bundle
                    if (message == null)
                    {
                        message = rbLocalized.getString(code);
                        logger.info(new java.lang.StringBuffer().append("Fetching generic message for localized bundle key ").append(key).ToString(), "nfo", new java.lang.StringBuffer().append(classMethod).append(".getLocalizedMessage").ToString());
                    }
                    // Set before the null check; a null is replaced just below by the default
                    // message, with WARNING 201.
                    respNotifs[i].setLocalizedMessage(message);
                    if (message == null)
                    {
                        object[] localizedKeyArgs = new object[2];
                        localizedKeyArgs[0] = key;
                        localizedKeyArgs[1] = new java.lang.StringBuffer().append(servicename).append(" Locale: ").append(rbLocalized.getLocale().ToString()).ToString();
                        object[] localizedFormatArgs = localizedKeyArgs;
                        string localizedLoadError = java.text.MessageFormat.format("Could not load key {0} from resource bundle {1}", localizedFormatArgs);
                        self.addInternalError(localizedLoadError, (com.priravik.nxgen.errh.v2.ientities.NotificationParameter[])null, "201", "WARNING", internalErrors);
                        respNotifs[i].setLocalizedMessage(respNotifs[i].getMessage());
                        logger.warn(localizedLoadError, "201", classMethod + ".getLocalizedMessage");
                    }
                    // Substitution needs parameters and a brace in the default message. The
                    // localized text is substituted under the same test, so it is not formatted
                    // when the default message has no placeholder.
                    if (respNotifs[i].getMessageParameters() != null && respNotifs[i].getMessage().IndexOf('{') > -1)
                    {
                        try
                        {
                            // The default text uses the system locale for case changes. Example:
                            // "User {name,U} locked" with parameter name=joe gives "User JOE
                            // locked".
                            string substituted = com.priravik.nxgen.errh.v2.service.Errh_Formatter.doSubstitutions(respNotifs[i].getMessage(), respNotifs[i].getMessageParameters(), SYSTEM_DEFAULT_LOCALE);
                            java.lang.StringBuffer sbUnsubstituted = new java.lang.StringBuffer();
                            java.lang.StringBuffer sbWrk = new java.lang.StringBuffer(substituted);
                            // Placeholders with no matching parameter are cut out and their names
                            // collected: "x and {b}" becomes "x and " with the list "b".
                            bool hasUnsubstituted = com.priravik.nxgen.errh.v2.service.Errh_Formatter.cleanUnsubstituted(sbWrk, sbUnsubstituted);
                            // Each missing name is logged as error 104 while
                            // errh.parameter.mismatch.valid is not true; it is never added to
                            // internalErrors, and the cleaned text is used either way.
                            if (hasUnsubstituted && !logParamMismatch)
                            {
                                object[] paramArgs = null;
                                java.util.StringTokenizer st = new java.util.StringTokenizer(sbUnsubstituted.ToString(), ",");
                                while (st.hasMoreTokens())
                                {
                                    string str = "";
                                    str = st.nextToken();
                                    object[] paramArray = new object[1];
                                    paramArray[0] = str;
                                    paramArgs = paramArray;
                                    string paramError = java.text.MessageFormat.format("Parameter {0} not found in messageParameters array", paramArgs);
                                    logger.error(paramError, "104", new java.lang.StringBuffer().append(classMethod).append(".MessageFormat").ToString());
                                }
                            }
                            substituted = sbWrk.ToString();
                            respNotifs[i].setMessage(substituted);
                        }
                        catch (com.priravik.nxgen.errh.v2.service.Errh_FormatException formatException)
                        {
                            // A flag outside l, U and Z: the default message keeps its
                            // unsubstituted text, and WARNING 103 names the key, the parameter and
                            // the flags, which are left empty when the exception carries no
                            // parameter.
                            com.priravik.nxgen.errh.v2.service.Errh_FormatException caught = formatException;
                            com.priravik.nxgen.errh.v2.service.Errh_FormatException defaultError = caught;
                            object[] parseArgs = null;
                            if (defaultError.getParameter() != null)
                            {
                                object[] parseArgsFound = new object[3];
                                parseArgsFound[0] = key;
                                parseArgsFound[1] = defaultError.getParameter();
                                parseArgsFound[2] = defaultError.getFormat();
                                parseArgs = parseArgsFound;
                            }
                            else
                            {
                                object[] parseArgsMissing = new object[3];
                                parseArgsMissing[0] = key;
                                parseArgsMissing[1] = "";
                                parseArgsMissing[2] = "";
                                parseArgs = parseArgsMissing;
                            }
                            string parseError = java.text.MessageFormat.format("Error parsing parameter: {1}, format:{2} in default bundle for key {0}", parseArgs);
                            self.addInternalError(parseError, null, "103", "WARNING", internalErrors);
                            logger.error(parseError, "103", new java.lang.StringBuffer().append(classMethod).append(".MessageFormat").ToString());
                        }
                        try
                        {
                            // The localized text uses the localized bundle's locale, so its case
                            // changes follow that language's rules.
                            string localizedSubstituted = com.priravik.nxgen.errh.v2.service.Errh_Formatter.doSubstitutions(respNotifs[i].getLocalizedMessage(), respNotifs[i].getMessageParameters(), rbLocalized.getLocale());
                            java.lang.StringBuffer sbUnsubstituted = new java.lang.StringBuffer();
                            java.lang.StringBuffer sbWrk = new java.lang.StringBuffer(localizedSubstituted);
                            bool localizedHasUnsubstituted = com.priravik.nxgen.errh.v2.service.Errh_Formatter.cleanUnsubstituted(sbWrk, sbUnsubstituted);
                            // The same mismatch rule as for the default text, logged as warning
                            // 203 together with the bundle's locale.
                            if (localizedHasUnsubstituted && !logParamMismatch)
                            {
                                object[] localizedParamArgs = null;
                                java.util.StringTokenizer st2 = new java.util.StringTokenizer(sbUnsubstituted.ToString(), ",");
                                while (st2.hasMoreTokens())
                                {
                                    string str2 = "";
                                    str2 = st2.nextToken();
                                    object[] localizedParamArray = new object[2];
                                    localizedParamArray[0] = str2;
                                    localizedParamArray[1] = rbLocalized.getLocale().ToString();
                                    localizedParamArgs = localizedParamArray;
                                    string localizedParamError = java.text.MessageFormat.format("Parameter {0} in localized bundle {1} , not found in messageParameters array", localizedParamArgs);
                                    logger.warn(localizedParamError, "203", new java.lang.StringBuffer().append(classMethod).append(".MessageFormat").ToString());
                                }
                            }
                            localizedSubstituted = sbWrk.ToString();
                            respNotifs[i].setLocalizedMessage(localizedSubstituted);
                        }
                        catch (com.priravik.nxgen.errh.v2.service.Errh_FormatException localizedFormatException)
                        {
                            // Invalid flags in the localized text: localizedMessage stays
                            // unformatted, with WARNING 202 naming the locale, key, parameter and
                            // flags.
                            com.priravik.nxgen.errh.v2.service.Errh_FormatException caught = localizedFormatException;
                            com.priravik.nxgen.errh.v2.service.Errh_FormatException localizedError = caught;
                            object[] localizedParseArgs = null;
                            if (localizedError.getParameter() != null)
                            {
                                object[] localizedParseArgsFound = new object[4];
                                localizedParseArgsFound[0] = rbLocalized.getLocale().ToString();
                                localizedParseArgsFound[1] = key;
                                localizedParseArgsFound[2] = localizedError.getParameter();
                                localizedParseArgsFound[3] = localizedError.getFormat();
                                localizedParseArgs = localizedParseArgsFound;
                            }
                            else
                            {
                                object[] localizedParseArgsMissing = new object[4];
                                localizedParseArgsMissing[0] = rbLocalized.getLocale().ToString();
                                localizedParseArgsMissing[1] = key;
                                localizedParseArgsMissing[2] = "";
                                localizedParseArgsMissing[3] = "";
                                localizedParseArgs = localizedParseArgsMissing;
                            }
                            string localizedParseError = java.text.MessageFormat.format("Error parsing parameter: {2}, format {3}, in localized bundle {0} for key {1}", localizedParseArgs);
                            self.addInternalError(localizedParseError, null, "202", "WARNING", internalErrors);
                            logger.warn(localizedParseError, "202", new java.lang.StringBuffer().append(classMethod).append(".MessageFormat").ToString());
                        }
                    }
                }
        }

        /// <summary>
        /// Returns the notifications as a list in ascending sort number. Collections.sort is
        /// stable, so equal numbers keep request order: priorities 3,1,3 give 1,3,3 with the two 3s
        /// in their original order. A null array gives an empty list, and the TreeSet only counts
        /// the distinct priorities.
        /// </summary>
        private java.util.ArrayList sortNotifications(SortNotif[] respSNotifs)
        {
            java.util.ArrayList arrayList = new java.util.ArrayList();
            java.util.TreeSet treeSet = new java.util.TreeSet();
            if (respSNotifs != null)
            {
                for (int i = 0; i < respSNotifs.Length; i++)
                {
                    arrayList.add(respSNotifs[i]);
                    treeSet.add(respSNotifs[i].getPrio());
                }
            }

            //no resorting if all the proirities are equal
            if (treeSet.size() > 1)
                java.util.Collections.sort(arrayList, new SortNotif());
            return arrayList;
        }

        /// <summary>
        /// Internal errors become notifications and highestSeverity; the sorted client
        /// notifications become translatedNotifications and translatedHighestSeverity. An empty
        /// internal side gives SUCCESS with one 0000 notification. An empty client side gives
        /// SUCCESS and echoes the request's own array.
        /// </summary>
        private com.priravik.nxgen.errh.v2.ientities.ErrorTranslationReply buildReply(java.util.ArrayList clientErrors, java.util.TreeSet internalErrors, com.priravik.nxgen.errh.v2.ientities.Notification[] requestNotifs)
        {
            Errh self = this;
            com.priravik.nxgen.errh.v2.ientities.ErrorTranslationReply ehrr = new com.priravik.nxgen.errh.v2.ientities.ErrorTranslationReply();
            // The reply version comes from getErrhVersionId; the request's version is not read.
            ehrr.setVersion(self.getErrhVersionId());
            // Only a carrier: toNotificationArray writes the list's highest severity into it.
            com.priravik.nxgen.errh.v2.ientities.Notification holder = new com.priravik.nxgen.errh.v2.ientities.Notification();
            // Called before the size check; for an empty set it returns null, which the branch
            // below replaces.
            ehrr.setNotifications(self.toNotificationArray(internalErrors, holder));
            if (internalErrors.size() == 0)
            {
                ehrr.setHighestSeverity("SUCCESS");
                com.priravik.nxgen.errh.v2.ientities.Notification[] successNotifs = new com.priravik.nxgen.errh.v2.ientities.Notification[1];
                successNotifs[0] = self.successNotification();
                ehrr.setNotifications(successNotifs);
            }
            else
                ehrr.setHighestSeverity(holder.getSeverity());
            // A fresh holder is needed. toNotificationArray starts from the holder's severity only
            // when it is null, so reusing the first holder would carry the internal highest
            // severity into the translated one.
            holder = new com.priravik.nxgen.errh.v2.ientities.Notification();
            ehrr.setTranslatedNotifications(self.toNotificationArray(clientErrors, holder));
            if (clientErrors.size() == 0)
            {
                ehrr.setTranslatedHighestSeverity("SUCCESS");
                ehrr.setTranslatedNotifications(requestNotifs); // this will echo the input notifications
            }
            else
                ehrr.setTranslatedHighestSeverity(holder.getSeverity());
            return ehrr;
        }

        /* Convert the incoming TreeSet of SortNotif to an array of
* Notifications
* If no errors occur, an array will not be created
* - save allocation resources
* Find the highest severity in the unsorted list
*/

        private com.priravik.nxgen.errh.v2.ientities.Notification[] toNotificationArray(java.util.AbstractCollection notifications, com.priravik.nxgen.errh.v2.ientities.Notification high)
        {
            // An empty collection returns null, which buildReply then replaces with its SUCCESS
            // defaults.
            if (notifications.size() == 0) return (com.priravik.nxgen.errh.v2.ientities.Notification[])null;
            com.priravik.nxgen.errh.v2.ientities.Notification[] notfArray = null;
            Errh self = this;
            int idx = 0;
            java.util.Vector sortedNotf = new java.util.Vector();
            try
            {
                // Both callers pass collections that hold only SortNotif, which this typed toArray
                // relies on.
                SortNotif[] inTlist = (SortNotif[])notifications.toArray(new SortNotif[notifications.size()]);
                for (idx = 0; idx < inTlist.Length; idx++)

                {
                    // Duplicates are dropped through Vector.contains, which uses SortNotif.Equals:
                    // same message, code and severity, whatever the sort number or parameters. The
                    // first one in sorted order is kept.
                    if (!sortedNotf.contains(inTlist[idx]))
                    sortedNotf.add(inTlist[idx]);

                }

                // Removes at most one SUCCESS entry (any case), the first one found, and only when
                // more than one entry remains, so a list holding just SUCCESS is kept.
                for(idx=0;idx<sortedNotf.size();idx++)
                {
                    SortNotif wrk = (SortNotif)sortedNotf.elementAt(idx);
                    if (wrk != null&&StringImpl.equalsIgnoreCase("SUCCESS", wrk.getNotif().getSeverity())&&sortedNotf.size() > 1)
                    {
                        sortedNotf.remove(idx);
                        break;
                    }
                }
              SortNotif[] uniqTlist = (SortNotif[])sortedNotf.toArray(new SortNotif[sortedNotf.size()]);

              notfArray = new com.priravik.nxgen.errh.v2.ientities.Notification[sortedNotf.size()];
                for (idx = 0; idx < uniqTlist.Length; idx++)
                {

                    com.priravik.nxgen.errh.v2.ientities.Notification notification = uniqTlist[idx].getNotif();
                    String severity = notification.getSeverity();
                    // The holder starts with the first entry's severity and takes any later
                    // severity whose rank number is lower. "Highest" therefore means the smallest
                    // value from getErrorIntegerEnumeration, and ties keep the earlier entry.
                    if (high.getSeverity() == null)
                        high.setSeverity(notification.getSeverity());
                    java.lang.Integer intSev = self.getErrorIntegerEnumeration(severity);
                    java.lang.Integer intSevHigh = self.getErrorIntegerEnumeration(high.getSeverity());
                    if (intSevHigh.compareTo(intSev) > 0)
                        high.setSeverity(notification.getSeverity());
                    notfArray[idx] = notification;
                }

            }
            catch (java.util.NoSuchElementException nsee)
            {
                java.lang.System.@out.println("Errh:toNotificationArray: Error while casting");
            }
            return notfArray;
        }

        /// <summary>
        /// Ranks a severity by its first letter only, case ignored. FAILURE, ERROR, WARNING, NOTE
        /// and SUCCESS use the ErrhConstants ranks; any other first letter, e.g. INFO, gets
        /// errh.sort.default.number (5 by default). The rank serves both as a sort number and for
        /// comparing severities.
        /// </summary>
        private java.lang.Integer getErrorIntegerEnumeration(String str)
        {
            java.lang.Integer sortNotifyNumPri = new java.lang.Integer(defaultSortNotifNum);
            switch (StringImpl.charAt(StringImpl.toUpperCase(str), 0))
            {

                case 'F':
                    return ErrhConstants.iFAILURE;
                case 'E':
                    return ErrhConstants.iERROR;
                case 'W':
                    return ErrhConstants.iWARNING;
                case 'N':
                    return ErrhConstants.iNOTE;
                case 'S':
                    return ErrhConstants.iSUCCESS;
                default:
                    return sortNotifyNumPri;
            }
        }

        /// <summary>
        /// Adds to ts a notification with source errh and the same text as message and localized
        /// message, ranked by its severity so the set stays ordered by getErrorIntegerEnumeration.
        /// </summary>
        private void addInternalError(String message, com.priravik.nxgen.errh.v2.ientities.NotificationParameter[] parameters, String code, String strSeverity, java.util.TreeSet ts)
        {
            Errh self = this;
            com.priravik.nxgen.errh.v2.ientities.Notification notf = new com.priravik.nxgen.errh.v2.ientities.Notification();
            notf.setMessageParameters((com.priravik.nxgen.errh.v2.ientities.NotificationParameter[])parameters);
            notf.setSource("errh");
            notf.setMessage(message);
            notf.setLocalizedMessage(message);
            notf.setCode(code);
            notf.setSeverity(strSeverity);


            ts.add(new SortNotif(notf, self.getErrorIntegerEnumeration(strSeverity)));
        }

        /// <summary>
        /// Every reply reports major 2, minor 3, intermediate 0 with service id errh.
        /// </summary>
        private com.priravik.nxgen.errh.v2.ientities.VersionId getErrhVersionId()
        {
            com.priravik.nxgen.errh.v2.ientities.VersionId vid = new com.priravik.nxgen.errh.v2.ientities.VersionId();
            vid.setIntermediate(0);
            vid.setMajor(2);
            vid.setMinor(3);
            vid.setServiceId("errh");
            return vid;
        }


        /// <summary>
        /// Reads errh.sort.modifier.context.&lt;context&gt;: mapping gives 1, none gives 0, and
        /// severity, an absent key or any other value give 2. Example:
        /// errh.sort.modifier.context.LOGIN=Mapping makes context LOGIN use the mappings bundle.
        /// </summary>
        private int getModifier(String context)
        {
            int toReturn = 2;
            String modType = props.getProperty(new java.lang.StringBuffer().append("errh.sort.modifier.context.").append(context).ToString(), "severity");
            if (StringImpl.equalsIgnoreCase("mapping", modType))
                toReturn = 1;
            else if (StringImpl.equalsIgnoreCase("none", modType))
                toReturn = 0;
            return toReturn;
        }
        /// <summary>
        /// The language decides: language and country give e.g. fr_CA, a language alone gives fr,
        /// and a missing language gives the system default even when a country is set.
        /// </summary>
        private java.util.Locale localizationToLocale(com.priravik.nxgen.errh.v2.ientities.Localization loc)
        {
            if (loc == null)
                return SYSTEM_DEFAULT_LOCALE;
            else
            {
                String country = loc.getLocaleCode();	//country code
                String language = loc.getLanguageCode();

                if (country != null && language != null)
                    return (new java.util.Locale(language, country));
                else if (language != null)
                    return (new java.util.Locale(language, mtStr));
                else return SYSTEM_DEFAULT_LOCALE;
            }
        }

        /*logs locale mismatch
	* @param desired the locale we requested
	* @param actual the locale that we got
	* @param bundlename the name of the bundle we were loading
	* @param internalErrors set that collects the internal errors
	*/

        private void compareLocale(java.util.Locale desired, java.util.Locale actual, String bundlename, java.util.TreeSet internalErrors)
        {
            Errh self = this;
            // Locales must match exactly, so en_US served by en counts as a mismatch. The message
            // reads e.g. "Could not load bundle LOCALIZED Locale fr_CA. Loaded bundle LOCALIZED
            // Locale fr instead", with "empty" for the root locale.
            if (!desired.Equals((object)actual))
            {
                java.lang.StringBuffer rbLoaded = new java.lang.StringBuffer(bundlename);
                rbLoaded.append(" Locale ");
                String loadedLocale = new java.lang.StringBuffer().append(rbLoaded.ToString()).append(!StringImpl.equals(mtStr, actual.ToString()) ? actual.ToString() : "empty").ToString();
                //convert generic mtStr = "" to "empty"
                object[] localeArgs = new object[2];
                localeArgs[0] = new java.lang.StringBuffer().append(rbLoaded.ToString()).append(desired.ToString()).ToString();
                localeArgs[1] = loadedLocale;
                String bundleNote = java.text.MessageFormat.format("Could not load bundle {0}. Loaded bundle {1} instead", localeArgs);
                // The constructor passes null here, so its mismatch is logged but never enters a
                // reply.
                if (internalErrors != null)
                      self.addInternalError(bundleNote, (com.priravik.nxgen.errh.v2.ientities.NotificationParameter[])null, "302", "NOTE", internalErrors);
                logger.info(bundleNote, "302", "Errh.translate.compareLocale");
            }
        }

        /* validateInput replaces input with valid code that prevents exception 
	*/

        private void validateInput(com.priravik.nxgen.errh.v2.ientities.ErrorTranslationRequest ehr)
        {
            // The request is changed in place, so the caller sees the replacements. A missing
            // notification array becomes a one-element array holding null; translate skips that
            // slot, so the reply's translated side echoes this array.
            String classMethod = "Errh.translate.validateInput";
            if (ehr.getContext() == null)
            {
                ehr.setContext(mtStr);
                logger.info("Null Context set to \"\"", "nfo", classMethod);
            }
            if (ehr.getLocalization() == null)
            {
                ehr.setLocalization(new com.priravik.nxgen.errh.v2.ientities.Localization());
                logger.info("Null Localization set to new Localization()", "nfo", classMethod);
            }
            if (ehr.getVersion() == null)
            {
                ehr.setVersion(new com.priravik.nxgen.errh.v2.ientities.VersionId());
                logger.info("Null Version set to new Version(). Expect latest functionality", "nfo", classMethod);
            }
            if (ehr.getNotifications() == null)
            {
                com.priravik.nxgen.errh.v2.ientities.Notification[] emptyNotifs = new com.priravik.nxgen.errh.v2.ientities.Notification[1];
                emptyNotifs[0] = null;
                ehr.setNotifications(emptyNotifs);
                logger.info("Null notification array...Set to new array size 0", "nfo", classMethod);
            }
        }

        /// <summary>
        /// Base for successNotification: empty code, severity and message and source errh;
        /// localizedMessage is not set here.
        /// </summary>
        private com.priravik.nxgen.errh.v2.ientities.Notification buildNotification()
        {
            com.priravik.nxgen.errh.v2.ientities.Notification notf = new com.priravik.nxgen.errh.v2.ientities.Notification();
            notf.setCode(mtStr);
            notf.setSource("errh");
            notf.setSeverity(mtStr);
            notf.setMessage(mtStr);
            return notf;
        }

        /// <summary>
        /// Used when no internal error was recorded: code 0000, severity SUCCESS and the same
        /// English text in both message fields.
        /// </summary>
        private com.priravik.nxgen.errh.v2.ientities.Notification successNotification()
        {
            Errh self = this;
            com.priravik.nxgen.errh.v2.ientities.Notification notf = self.buildNotification();
            notf.setCode("0000");
            notf.setSeverity("SUCCESS");
            notf.setMessage("Completed the translations and mappings successfully");
            notf.setLocalizedMessage("Completed the translations and mappings successfully");
            return notf;
        }

        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(0x408005)]
        public override object MemberwiseClone()
        {
            // Calls ObjectImpl.clone first, then returns the runtime's shallow member-wise copy.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
