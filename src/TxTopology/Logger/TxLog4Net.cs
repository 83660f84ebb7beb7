/*
 * Writes debug, info, warning and error messages through one log4net logger, prefixing the
 * non-debug ones with the calling method's name and an optional request token, tag or exception
 * details.
 */
using log4net;
using System;
using System.Collections.Generic;
using TxAgnostic.Service.Utils;

namespace TxTopology.Logger
{
    public class TxLog4Net : ITxLog
    {
        /// <summary>
        /// One static logger named after this type is shared by every instance.
        /// </summary>
        private static readonly ILog Log = LogManager.GetLogger(typeof(TxLog4Net));

        public TxLog4Net() { }

        public void Debug(string message)
        {
            Log.Debug(message);
        }

        public void Error(string message, string requestToken, Exception ex = null)
        {
            var st = new System.Diagnostics.StackTrace();
            // Frame 0 is this method, so frame 1 is its caller; a null frame or method leaves the
            // name null, which prints as empty.
            var sf = st.GetFrame(1);
            var callingFunction = sf?.GetMethod()?.Name;
            // Exception message, stack trace and inner exception are appended only when ex is not
            // null.
            Log.Error($"Error in {callingFunction}: {message}, requestToken: {requestToken}" + (ex != null ? $"{Environment.NewLine}Caugh Exception:{Environment.NewLine}Message: {ex.Message}{Environment.NewLine}Stack Trace: {ex.StackTrace}{Environment.NewLine}Inner Exception: {ex.InnerException?.ToString()}" : string.Empty));
        }

        public void Info(string message, string requestToken, string sfmTag = null)
        {
            var st = new System.Diagnostics.StackTrace();
            var sf = st.GetFrame(1);
            var callingFunction = sf?.GetMethod()?.Name;
            // With caller Run, token "abc", no tag and message "done", this logs "[Run][abc]done".
            Log.Info($"[{callingFunction}]{(!string.IsNullOrWhiteSpace(requestToken) ? $"[{requestToken}]" : string.Empty)}{(!string.IsNullOrWhiteSpace(sfmTag) ? $", SFM Tag: {sfmTag}, " : string.Empty)}{message}");
        }

        public void Warning(string message, string requestToken, string sfmTag = null)
        {
            var st = new System.Diagnostics.StackTrace();
            var sf = st.GetFrame(1);
            var callingFunction = sf?.GetMethod()?.Name;
            // Same layout as Info; blank or whitespace-only tokens and tags are left out.
            Log.Warn($"[{callingFunction}]{(!string.IsNullOrWhiteSpace(requestToken) ? $"[{requestToken}]" : string.Empty)}{(!string.IsNullOrWhiteSpace(sfmTag) ? $", SFM Tag: {sfmTag}, " : string.Empty)}{message}");
        }
    }
}
