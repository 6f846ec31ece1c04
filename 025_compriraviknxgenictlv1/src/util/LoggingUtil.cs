/*
 * Sends log messages to an NglInterface logger. logMessage formats a message number from the
 * source and code and a sender from the class and method. It then picks the logger method from the
 * level name and whether that level is active, and uses the overload with an extra object when one
 * is given. logMethodEntry and logMethodExit are debug-level wrappers that the encoder and decoder
 * call around their work. With a null logger, nothing is logged.
 */
namespace com.priravik.nxgen.ictl.v1.util {
    using java.lang;
    using java.text;
    using com.priravik.nxgen.ngl.v2.ientities;
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    
    public class LoggingUtil
    {
        /// <summary>
        /// level selects the logger method; code is appended to source to form the message number;
        /// obj, when non-null, is passed on through the overloads that take an extra object.
        /// </summary>
        public static void logMessage(string source, string level, string code, string className, string methodName, string message, NglInterface logger, object obj)
        {
            // The array indexes match the MessageFormat placeholders below: 0 is source, 1 is
            // code, 2 is className, 3 is methodName and 4 is message.
            object[] _params = new object[5];
            _params[0] = source;
            _params[1] = code;
            _params[2] = className;
            _params[3] = methodName;
            _params[4] = message;
            // Message number: source "ictl" with code "dbg" gives "ictldbg".
            StringBuffer nglMsgNbr = new StringBuffer(MessageFormat.format("{0}{1}", _params));
            // Sender: className "a.B" with methodName "decode" gives "a.B.decode".
            StringBuffer nglSender = new StringBuffer(MessageFormat.format("{2}.{3}", _params));
            // Both strings are formatted before this check, so a null logger still pays for the
            // formatting but logs nothing.
            if (logger != null)
            {
                              // Level names are matched exactly against "FATAL", "ERROR", "WARN"
                              // and "INFO", and each branch also requires that level to be active
                              // on the logger.
                              if (StringImpl.equals("FATAL", level) && logger.fatalActive())
                              {
                                                          if (obj != null)
                                                          {
                                                                                      logger.fatal(message, obj, nglMsgNbr.ToString(), nglSender.ToString());
                                                                                  }
                                                                 else
                                                                 {
                                                                                      logger.fatal(message, nglMsgNbr.ToString(), nglSender.ToString());
                                                                                  }

                                              }
                                 else if (StringImpl.equals("ERROR", level) && logger.errorActive())
                                 {
                                                          if (obj != null)
                                                          {
                                                                                      logger.error(message, obj, nglMsgNbr.ToString(), nglSender.ToString());
                                                                                  }
                                                                 else
                                                                 {
                                                                                      logger.error(message, nglMsgNbr.ToString(), nglSender.ToString());
                                                                                  }

                                              }
                                 else if (StringImpl.equals("WARN", level) && logger.warnActive())
                                 {
                                                          if (obj != null)
                                                          {
                                                                                      logger.warn(message, obj, nglMsgNbr.ToString(), nglSender.ToString());
                                                                                  }
                                                                 else
                                                                 {
                                                                                      logger.warn(message, nglMsgNbr.ToString(), nglSender.ToString());
                                                                                  }

                                              }
                                 else if (StringImpl.equals("INFO", level) && logger.infoActive())
                                 {
                                                          if (obj != null)
                                                          {
                                                                                      logger.info(message, obj, nglMsgNbr.ToString(), nglSender.ToString());
                                                                                  }
                                                                 else
                                                                 {
                                                                                      logger.info(message, nglMsgNbr.ToString(), nglSender.ToString());
                                                                                  }

                                              }
                                 else if (logger.debugActive())
                                 {
                                                          if (obj != null)
                                                          {
                                                                                      logger.debug(message, obj, nglMsgNbr.ToString(), nglSender.ToString());
                                                                                  }
                                                                 else
                                                                 {
                                                                                      logger.debug(message, nglMsgNbr.ToString(), nglSender.ToString());
                                                                                  }

                                              }
                          }
        }
        
        /// <summary>
        /// Logs at debug with source "ictl" and code "dbg". A null message gives "Entering"; "x"
        /// gives "Entering {x}".
        /// </summary>
        [JavaFlags(8)]public static void logMethodEntry(string className, string methodName, string message, NglInterface logger)
        {
            logMessage("ictl", "DEBUG", "dbg", className, methodName, new StringBuffer().append("Entering").append((message == null?"":new StringBuffer().append(" {").append(message).append("}").ToString())).ToString(), logger, null);
        }
        
        /// <summary>
        /// Same as logMethodEntry with "Exiting"; for example, message "OK" gives "Exiting {OK}".
        /// </summary>
        [JavaFlags(8)]public static void logMethodExit(string className, string methodName, string message, NglInterface logger)
        {
            logMessage("ictl", "DEBUG", "dbg", className, methodName, new StringBuffer().append("Exiting").append((message == null?"":new StringBuffer().append(" {").append(message).append("}").ToString())).ToString(), logger, null);
        }
        private LoggingUtil()
        {
        }

        [JavaFlags(4227077)]
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")] public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [JavaFlags(4227073)]public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
