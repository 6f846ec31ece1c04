/*
 * Defines a closed set of oversize codes as static instances; the private constructor keeps any
 * other value from being created, so instances can be compared by reference. Each pairs a code
 * with a default weight and a weight-method code, and BAL and OVR also form a fixed smartpost
 * subset.
 */
namespace com.priravik.rate.ground.Entities {
    /// <summary>
    /// Auto generated Enumeration Class.
    /// </summary>
    public class OversizeExceptionType {
        private string type;
        private int defaultWeight;
        private string weightMethod;
        /// <summary>
        /// OV1 to OV3 carry default weights 30, 70 and 90; SOV, BAL and OVR carry 0.
        /// </summary>
        public static readonly OversizeExceptionType OV1 = new OversizeExceptionType("OV1", 30, "OS1");
        public static readonly OversizeExceptionType OV2 = new OversizeExceptionType("OV2", 70, "OS2");
        public static readonly OversizeExceptionType OV3 = new OversizeExceptionType("OV3", 90, "OS3");
        public static readonly OversizeExceptionType SOV = new OversizeExceptionType("SOV", 0, "OS");
        public static readonly OversizeExceptionType BAL = new OversizeExceptionType("BAL", 0, "BLLN");
        public static readonly OversizeExceptionType OVR = new OversizeExceptionType("OVR", 0, "OS");
        /// <summary>
        /// This must stay below BAL and OVR: static initializers run in textual order, so moving it
        /// up would fill the list with nulls. Arrays.asList gives a fixed-size list, so add or
        /// remove on the returned list throws.
        /// </summary>
        private static readonly java.util.List smartpostTypes = java.util.Arrays.asList(new object[] { BAL, OVR });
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

        public override string ToString() {
            return type;
        }
    }
}
