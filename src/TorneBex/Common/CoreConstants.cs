namespace TorneBex.Common
{
    public class CoreConstants
    {
        /// <summary>
        /// Kind of entry passed to ILog.Trace.
        /// </summary>
        public enum LogType
        {
            Request,
            Response,
            Info,
            Error
        }
    }
}
