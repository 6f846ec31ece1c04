namespace com.priravik.nxgen.common.util {
    #region -- Imports --
    using System;
    #endregion
    //	------------------------------------------------------------------------
    /// <remarks> Utility class of methods to be used when checking parameters
    ///		passed to methods or object construction for validity. 
    /// </remarks> 
    public sealed class Args {
        #region -- Class methods for checkForNull() --
        //	--------------------------------------------------------------------
        /// <remarks> Checks for null parameter.
        /// </remarks> 
        /// <param name="object">  the object to check for null </param> 
        /// <exception cref="java.lang.IllegalArgumentException">
        ///		 - when 'object' is null
        /// </exception>
        public static void checkForNull(System.Object @object) {
            // This overload gives no parameter or method name, so every caller gets the same
            // message.
            if (null == @object) {
                throw new java.lang.IllegalArgumentException("null param");
            }
        } //	checkForNull()
        //	--------------------------------------------------------------------
        /// <remarks> Checks for null parameter, with parameter name and method
        ///		name supplied.
        /// </remarks> 
        /// <param name="object"> the object to check for null </param> 
        /// <param name="paramName"> the name of the parameter to i.d. in the msg </param> 
        /// <param name="methodName"> the name of the method to i.d. in the msg </param> 
        /// <exception cref="java.lang.IllegalArgumentException">
        ///		 - when 'object' is null, error message will mention paramName and
        ///			methodName
        /// </exception>
        public static void checkForNull(System.Object @object, string paramName, string methodName) {
            // A null paramName or methodName is written as the text "null" rather than failing, so
            // the check itself never throws for missing labels.
            if (null == @object) {
                throw new java.lang.IllegalArgumentException(
                    "null param '" + (paramName ?? "null") + "' passed to '" + (methodName ?? "null") + "'"
                    );
            }
        } //	checkForNull()
        //	--------------------------------------------------------------------
        /// <remarks> Checks for null parameter, with parameter name and method
        ///		name supplied.
        /// </remarks> 
        /// <param name="object"> the object to check for null </param> 
        /// <param name="source"> the object in which the null object resides </param> 
        /// <param name="attrName"> the name of the field to i.d. in the msg </param> 
        /// <param name="methodName"> the name of the method to i.d. in the msg </param> 
        /// <exception cref="java.lang.IllegalArgumentException">
        ///		 - when 'object' is null, error message will mention attrName,
        ///			className (unqualified), and methodName
        /// </exception>
        /// @since v0.10.201 
        public static void checkForNull(System.Object @object, System.Object source, string attrName, string methodName) {
            // The message is built only when the check fails, so a passing call allocates nothing.
            if (null == @object) {
                java.lang.StringBuffer msg = new java.lang.StringBuffer("attribute/field '");
                // The type shown is the runtime class of source, reduced to its short name by
                // NameUtil.
                msg.append(attrName).append("' in type '").append(NameUtil.getUnqualifiedName(com.ms.vjsharp.lang.ObjectImpl.getClass(source)));
                msg.append("' is null in method '").append(methodName).append("'");
                throw new java.lang.IllegalArgumentException(msg.ToString());
            }
        } //	checkForNull()
        //	--------------------------------------------------------------------
        /// <remarks> Checks for null array or zero length array parameter,
        ///		with parameter name and method name supplied.
        /// </remarks> 
        /// <param name="objects"> the object array to check for null </param> 
        /// <param name="paramName"> the name of the parameter to i.d. in the msg </param> 
        /// <param name="methodName"> the name of the method to i.d. in the msg </param> 
        /// <exception cref="java.lang.IllegalArgumentException">
        ///		 - when 'objects' is null, error message will mention paramName and
        ///			methodName
        /// </exception>
        /// @since v0.10.201 
        public static void checkForNull(System.Object[] objects, string paramName, string methodName) {
            // Null is tested before Length, so reading Length never touches a null array.
            if (null == objects) {
                throw new java.lang.IllegalArgumentException(
                    "null array param '" + (paramName ?? "null") + "' passed to '" + (methodName ?? "null") + "'"
                    );
            }
            // An empty array is rejected here as well, so a caller that accepts empty arrays must
            // not use this overload.
            if (0 == objects.Length) {
                throw new java.lang.IllegalArgumentException(
                    "zero length array param '" + (paramName ?? "null") + "' passed to '" + (methodName ?? "null") + "'"
                    );
            }
        } //	checkForNull()
        //	--------------------------------------------------------------------
        /// <remarks> Checks for null array parameter or zero length array parameter,
        ///		with parameter name and method name supplied.
        /// </remarks> 
        /// <param name="objects"> the object array to check for null </param> 
        /// <param name="source"> the object in which the null object resides </param> 
        /// <param name="attrName"> the name of the field to i.d. in the msg </param> 
        /// <param name="methodName"> the name of the method to i.d. in the msg </param> 
        /// <exception cref="java.lang.IllegalArgumentException">
        ///		 - when 'objects' is null or has zero length, error message
        ///			will mention attrName, className (unqualified), and methodName
        /// </exception>
        /// @since v0.10.201 
        public static void checkForNull(System.Object[] objects, System.Object source, string attrName, string methodName) {
            // Null and empty arrays get separate messages ("is null" and "is zero length array")
            // so the log shows which case happened.
            if (null == objects) {
                java.lang.StringBuffer msg = new java.lang.StringBuffer("attribute/field '");
                msg.append(attrName).append("' in type '").append(NameUtil.getUnqualifiedName(com.ms.vjsharp.lang.ObjectImpl.getClass(source)));
                msg.append("' is null in method '").append(methodName).append("'");
                throw new java.lang.IllegalArgumentException(msg.ToString());
            }
            // This is reached only when the array is non-null. Its contents are not checked, so
            // null elements pass.
            if (0 == objects.Length) {
                java.lang.StringBuffer msg = new java.lang.StringBuffer("attribute/field '");
                msg.append(attrName).append("' in type '").append(NameUtil.getUnqualifiedName(com.ms.vjsharp.lang.ObjectImpl.getClass(source)));
                msg.append("' is zero length array in method '").append(methodName).append("'");
                throw new java.lang.IllegalArgumentException(msg.ToString());
            }
        } //	checkForNull()
        #endregion
        //	--------------------------------------------------------------------
        /// <remarks> Checks for null or 0 length String parameter.
        /// </remarks> 
        /// <param name="s">  the object to check for null </param> 
        /// <exception cref="java.lang.IllegalArgumentException">
        ///		 - when 's' is null or zero length
        /// </exception>
        /// @since v0.10.201 
        public static void checkForContent(string s) {
            // Only null and a length of zero are rejected here, so an all-space string passes,
            // unlike the named overloads below, which reject blank text through testEmpty.
            checkForNull(s);
            // This is reached only after checkForNull has returned, so s is known to be non-null
            // here.
            if (0 == s.Length) {
                throw new java.lang.IllegalArgumentException("zero length param");
            }
        } //	checkForContent()
        //	--------------------------------------------------------------------
        /// <remarks> Checks for null or 0 length (or all spaces) String parameter,
        ///		with parameter name and method name supplied.
        /// </remarks> 
        /// <param name="s"> the object to check for null </param> 
        /// <param name="paramName"> the name of the parameter to i.d. in the msg </param> 
        /// <param name="methodName"> the name of the method to i.d. in the msg </param> 
        /// <exception cref="java.lang.IllegalArgumentException">
        ///		 - when 's' is null or zero length, error message will mention
        ///			paramName and methodName
        /// </exception>
        /// @since v0.10.201 
        public static void checkForContent(string s, string paramName, string methodName) {
            // The null check comes first so that a null string gets the "null param" message
            // rather than the "zero length" one. testEmpty would also return true for null.
            checkForNull(s, paramName, methodName);
            // Blank text such as "   " counts as empty here, even though the message still says
            // "zero length".
            if (testEmpty(s)) {
                throw new java.lang.IllegalArgumentException(
                    "zero length param '" + (paramName ?? "null") + "' passed to '" + (methodName ?? "null") + "'"
                    );
            }
        } //	checkForContent()
        //	--------------------------------------------------------------------
        /// <remarks> Checks for null or 0 length (or all spaces) String parameter.
        /// </remarks> 
        /// <param name="s"> the string to check for null/zero length </param> 
        /// <param name="source"> the object in which the null object resides </param> 
        /// <param name="attrName"> the name of the field to i.d. in the msg </param> 
        /// <param name="methodName"> the name of the method to i.d. in the msg </param> 
        /// <exception cref="java.lang.IllegalArgumentException">
        ///		 - when 's' is null or has zero length, error message will mention
        ///			attrName, className (unqualified), and methodName
        /// </exception>
        /// @since v0.10.201 
        public static void checkForContent(
            string s, System.Object source, string attrName, string methodName
            ) {
            // The null check comes first so a null string is reported as null rather than as
            // having zero length.
            checkForNull(s, source, attrName, methodName);
            // Text that is only spaces after trimming is treated as empty, the same as "".
            if (testEmpty(s)) {
                java.lang.StringBuffer msg = new java.lang.StringBuffer("string attribute/field '");
                msg.append(attrName).append("' in type '");
                // The message names only the short type of the holder, for example "Foo" rather
                // than "a.b.Foo".
                msg.append(NameUtil.getUnqualifiedName(com.ms.vjsharp.lang.ObjectImpl.getClass(source)));
                msg.append("' has 0 length in method '").append(methodName).append("'");
                throw new java.lang.IllegalArgumentException(msg.ToString());
            }
        } //	checkForContent()
        //	--------------------------------------------------------------------
        /// <remarks> utility method to check a string for 
        ///		either null or all spaces.
        /// </remarks> 
        /// <param name="s"> the string to check </param> 
        /// <returns> true iff null or all spaces
        /// </returns>
        /// @since v0.10.201 
        public static bool testEmpty(string s) {
            // True for null, for "" and for text that trims to nothing, such as "  ". Any other
            // character makes the result false.
            return (null == s) || (0 == com.ms.vjsharp.lang.StringImpl.trim(s).Length);
        } //	testEmpty()
        //	====================================================================
        //	--- constructor(s) ---
        /// <remarks> 'Private' constructor to hide implicit public one.
        /// </remarks> 
        private Args() {
        } //	Args()

    } //	class Args 
} //	namespace
