/*
 * Carries the caller's context into each call: language, method and activity tags, request and
 * session tokens, authentication and fees tickets, device, application, channel, location and
 * platform tags, and the app release id.
 */
namespace TxAgnostic.Entities.Common
{
    /// <summary>
    /// Request context passed in process with a call (who, from where, which activity).
    /// </summary>
    public class CommonPack
    {
        public string LanguageCode { get; set; }
        public string MethodTag { get; set; }
        public string RequestToken { get; set; }
        public string SessionToken { get; set; }
        public int AppReleaseId { get; set; }
        public string ActivityTag { get; set; }
        public string Context { get; set; }
        public string AuthenticationTicket { get; set; }
        public string FeesTicket { get; set; }
        public string DeviceIdentifier { get; set; }
        public string DeviceName { get; set; }
        public string ApplicationTag { get; set; }
        public string ChannelTag { get; set; }
        public string LocationTag { get; set; }
        public string PlatformTag { get; set; }
    }
}
