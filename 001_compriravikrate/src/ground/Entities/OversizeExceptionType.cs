namespace com.priravik.rate.ground.Entities {
    /// <summary>
    /// Auto generated Enumeration Class.
    /// </summary>
    public class OversizeExceptionType {
        private string type;
        private int defaultWeight;
        private string weightMethod;
        public static readonly OversizeExceptionType OV1;
        public static readonly OversizeExceptionType OV2;
        public static readonly OversizeExceptionType OV3;
        public static readonly OversizeExceptionType SOV;
        public static readonly OversizeExceptionType BAL;
        public static readonly OversizeExceptionType OVR;
        /// <summary>
        /// Returned as is by getAllSmartpostTypes, so a caller can change the shared list unless it
        /// was built read-only.
        /// </summary>
        private static readonly java.util.List smartpostTypes;
        /// <summary>
        /// Private so the static fields are the only instances; identity comparison between them is
        /// therefore reliable.
        /// </summary>
        private OversizeExceptionType(string type, int defaultWeight, string weightMethod) {
            this.type = type;
            this.defaultWeight = defaultWeight;
            this.weightMethod = weightMethod;
        }
        public static java.util.List getAllSmartpostTypes() {
            return smartpostTypes;
        }

        public virtual string getType() {
            return type;
        }

        public virtual int getDefaultWeight() {
            return defaultWeight;
        }

        public virtual string getWeightMethod() {
            return weightMethod;
        }

        /// <summary>
        /// Returns the type code alone, so the code is what shows up in logs and string
        /// concatenation.
        /// </summary>
        public override string ToString() {
            return type;
        }
    }
}
