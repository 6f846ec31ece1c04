/*
 * Maps integer status codes to named values. The codes run from 0 through 26 without gaps, then
 * 100 to 102. Members are listed alphabetically rather than by value.
 */
namespace PriraVik.SD.CAPI.Wrapper
{
    public enum tagXEC_STATUS
    {
        XEC_STATUS_ALREADY_QUEUED = 25,
        XEC_STATUS_ALREADY_RUNNING = 12,
        XEC_STATUS_AUTHENTICATION_REQUIRED = 13,
        XEC_STATUS_CANCELLED = 1,
        XEC_STATUS_CHANNEL_ENCRYPTED = 9,
        XEC_STATUS_CHANNEL_UNDEFINED = 5,
        XEC_STATUS_CHANNEL_UNPUBLISHED = 6,
        /// <summary>
        /// An integer cast outside 0–26 and 100–102 still converts, but it matches no member, so
        /// Enum.IsDefined returns false for it.
        /// </summary>
        XEC_STATUS_GENERAL_FAILURE = 100,
        XEC_STATUS_INTERRUPTED = 2,
        XEC_STATUS_NO_UPDATES = 18,
        XEC_STATUS_NO_VALID_WORKOBJS = 20,
        XEC_STATUS_NORMAL_CLIENT_EXIT = 102,
        XEC_STATUS_NOT_APPROVED = 23,
        XEC_STATUS_NOT_APPROVED_PKG_CODE = 26,
        XEC_STATUS_SERVICE_NOT_RUNNING = 24,
        XEC_STATUS_SOFTWARE_UPDATE_IN_PROGRESS = 21,
        /// <summary>
        /// Zero is the enum's default, so an unassigned tagXEC_STATUS field or
        /// default(tagXEC_STATUS) reads as successful.
        /// </summary>
        XEC_STATUS_SUCCESSFUL = 0,
        XEC_STATUS_TCPIP_NOT_INSTALLED = 19,
        XEC_STATUS_TRANSMITTER_DOMAIN = 11,
        XEC_STATUS_TRANSMITTER_HIDDEN = 10,
        XEC_STATUS_TRANSMITTER_NOT_FOUND = 3,
        XEC_STATUS_TRANSMITTER_PASSWORD = 7,
        XEC_STATUS_TRANSMITTER_UNAVAILABLE = 4,
        XEC_STATUS_TRANSMITTER_VERSION = 8,
        XEC_STATUS_UNKNOWN = 101,
        XEC_STATUS_USER_ASN_ERROR = 17,
        XEC_STATUS_USER_AUTH_CRYPT_MODE = 22,
        XEC_STATUS_USER_AUTH_ERROR = 15,
        XEC_STATUS_USER_AUTH_FAILED = 14,
        XEC_STATUS_USER_NOT_ASSIGNED = 16,
    }
}
