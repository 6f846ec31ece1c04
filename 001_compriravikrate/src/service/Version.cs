/*
 * Builds the engine version string by joining the product version, build number and build date
 * constants with commas, product version first.
 */
namespace com.priravik.rate.service;

using java.lang;

public class Version {
    // Static fields
    private const string buildNumber = "3709";
    private const string buildDate = "20140522-15:18";
    private const string productVersion = "crsv1770";

    public static string getVersion() {
        return (new java.lang.StringBuffer()).append(productVersion).append(',').append(buildNumber).append(',').append(buildDate).ToString();
    }

    public Version() {
    }
}
