namespace com.priravik.nxgen.common.util {
    #region -- Imports --
    using System;
    #endregion
    //	------------------------------------------------------------------------
    /// <summary>
    /// Constants used across the Navigator domain.
    /// </summary>
    /// <remarks> All constants should be either final or have all other necessary
    ///		modifiers (e.g. public [get] static if not final).  When in doubt
    ///		that a constant is used in more than one package put it here
    ///		immediately.
    /// </remarks> 
    public class Const {
        //	--- Object Execution Status ---
        //	SUCCESS used here to replace OBJECT_EXECUTED_SUCCESSFULLY
        /// <summary>
        /// Indicates that execution status is successful.
        /// </summary>
        /// <remarks> This value always returned from "responseInfo[0]"
        ///		and always checked by top level
        ///		servers to be sure that return values are ready to pass to an
        ///		output stream, this since  action
        ///		object implementations can be upgraded to yet another
        ///		version, with yet another version number.
        ///		Returned by successful file insert (database) method call
        ///		in response info.
        /// </remarks> 
        public const string SUCCESS = "0000";
        /// <summary>
        /// "SUCCESS"
        /// </summary>
        public const string sSUCCESS = "SUCCESS";
        /// <summary>
        /// "NOTE"
        /// </summary>
        public const string sNOTE = "NOTE";
        /// <summary>
        /// "WARNING"
        /// </summary>
        public const string sWARNING = "WARNING";
        /// <summary>
        /// "ERROR"
        /// </summary>
        public const string sERROR = "ERROR";
        /// <summary>
        /// "FAILURE"
        /// </summary>
        public const string sFAILURE = "FAILURE";

        /// <summary>
        /// 
        /// <pre>Severity levels:
        ///		  l=LOW
        ///		  a=ALERT
        ///		  n=NORMAL</pre>
        /// </summary>
        /// <remarks>NOT_SEVERITY_LEVELS Panel Number Tables and their descriptions:
        /// <ul>...None Exported
        /// </ul>
        /// </remarks>
        /// @since v0.10.201
        public static readonly string[] NOT_SEVERITY_LEVELS;
        /// @since v0.10.201
        public static readonly string severityFirstLetters;
        /// <summary>
        /// The private constructor stops instances from being made. Members are meant to be used
        /// only through the class name.
        /// </summary>
        private Const() {
        }
        static Const() {
            NOT_SEVERITY_LEVELS = new string[] {sSUCCESS, sNOTE, sWARNING, sERROR, sFAILURE};
            severityFirstLetters = "SNWEF";
        }
    }
}
