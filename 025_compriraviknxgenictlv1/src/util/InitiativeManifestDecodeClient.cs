namespace com.priravik.nxgen.ictl.v1.util {
/**
 *  Command line utility that decodes an initiative manifest file.
 */
public sealed class InitiativeManifestDecodeClient {
    /** Specifies proper usage of this command line utility. */
    private const string USAGE =
            "\nUsage: InitiativeManifestDecodeClient [filename]";

    /** Specifies a generic error that the wrong number of arguments was
     *   specified.
     */
    private const string WRONG_NUMBER_ARGS = "Error: wrong number of arguments";

    /**
     *  Specifies a message indicating that the filename was not specified.
     */
    private const string INVALID_FILENAME = "Error: 'filename' missing or" +
                                            " invalid";

    /*
     * Cannot be instantiated.
     */
    private InitiativeManifestDecodeClient() {
    }
}
}
