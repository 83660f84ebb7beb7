/*
 * Groups shared string constants: a plain-text media type, two error message texts, and channel or
 * category keys such as SMS, EMAIL, SECURITY and two critical-alert keys.
 */
namespace TorneBex.Common
{
    public class Constants
    {
        public const string TEXT_PLAIN = "text/plain";
        public const string NO_REQUEST_WAS_PROVIDED = "No request was provided";
        public const string INVALID_INPUT_PARAMS = "Invalid input parameters";
        public const string SYS_CRITICAL_EMAIL = "SYS_CRITICAL_EMAIL";
        public const string SYS_CRITICAL_MOBILE = "SYS_CRITICAL_MOBILE";
        public const string SECURITY = "SECURITY";
        public const string SMS = "SMS";
        public const string EMAIL = "EMAIL";
    }
}
