namespace com.priravik.nxgen.common.util {
    #region -- Imports --
    using System;
    using com.priravik.nxgen.common.util;
    #endregion
    //	------------------------------------------------------------------------
    /// <remarks> 
    ///		utilities for working with names of objects
    /// </remarks> 
    /// @since  v0.10.100 
    public sealed class NameUtil {
        //	====================================================================
        //	--- constructor(s) ---
        /// <remarks> no instances to be created
        /// </remarks> 
        private NameUtil() {
        }
        //	====================================================================
        //	--- data member getter/setter methods, incl. indexed access methods ---
        //	--------------------------------------------------------------------
        /// <remarks> get the unqualified class name of the class 'c'
        /// </remarks> 
        /// <param name="c"> the class to query </param> 
        /// <returns> the unqualified class name of 'c', empty string ("") if c is null
        /// </returns>
        /// @since v0.10.201 
        public static string getUnqualifiedName(java.lang.Class c) {
            //	we deal extensively with java.lang.Class, so
            //		start it off explicitly, return an empty string instead
            //		of null in case this is a string conversion
            //		on a null class (a no-no, i know)
            string className = null;
            // A null class skips the name lookup and leaves className null, which is then returned
            // as "".
            if (null != c) {
                //	API (String) getName() will give you a fully-qualified class
                //		name;  I use getUnqualifiedName() instead
                className = c.getName();
                // The test is > 0, not >= 0, so a name with no dot (-1) or with a dot only at
                // index 0 is returned unchanged.
                if (className.LastIndexOf('.') > 0) {
                    //	you'll get  -1 if the class name is not fully qualified
                    className = className.Substring(
                        className.LastIndexOf('.') + 1
                        );
                }
            }

            // The method never returns null, so callers can concatenate the result straight into
            // messages.
            return className == null ? "" : className;
        } //	getUnqualifiedName() 
    } //	class NameUtil
} //	namespace
