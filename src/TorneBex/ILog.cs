/*
 * Declares the logging calls. Info, Error and Warning take a message plus an optional request
 * token and either a tag or an exception, Debug takes only a message, and Trace carries a full
 * structured record.
 */
using TorneBex.Common;

namespace TorneBex
{
    public interface ILog
    {
        void Info(string message, string requestToken = null, string sfmTag = null);
        void Error(string message, string? requestToken = null, Exception? ex = null);
        void Warning(string message, string? requestToken = null, string? sfmTag = null);
        void Debug(string message);
        void Trace(string activityTag, string methodTag, string callName, CoreConstants.LogType logType, string requestToken, string callToken, string message, object payload = null, object sfm = null);
    }
}
