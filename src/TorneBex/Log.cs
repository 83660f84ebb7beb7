/*
 * Writes debug, info, warning and error lines through one shared log4net logger. The single
 * instance configures log4net from log4net.config when it is first requested. Each error, info and
 * warning call prefixes its message with the name of the method that called it, found by walking
 * the stack. Debug passes the message through unchanged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using log4net;

using static TorneBex.Common.CoreConstants;

namespace TorneBex
{
    public sealed class Log: ILog
    {
        private static object syncRoot = new object();
        private static volatile Log instance;

        /// <summary>
        /// Static and set once by the private constructor under the Instance lock.
        /// </summary>
        private static log4net.ILog _log { get; set; }

        private Log()
        {
            // The relative path resolves against the process's current directory.
            log4net.Config.XmlConfigurator.Configure(new FileInfo("log4net.config"));
            _log = LogManager.GetLogger(typeof(Log));
        }

        public static Log Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new Log(); 
                    }
                }

                return instance;
            }
        }
         
        public void Trace(string activityTag, string methodTag, string callName, LogType logType, string requestToken, string callToken,string message, object payload = null, object sfm = null)
        {
        } 

        public void Debug(string message)
        {
            _log.Debug(message);
        }

        public void Error(string message, string requestToken = null, Exception ex = null)
        {
            var st = new StackTrace();
            // Frame 0 is this method, so frame 1 is its caller. The null-conditional calls give a
            // null name, which prints as empty, when the frame is absent.
            var methodName = st.GetFrame(1)?.GetMethod()?.Name;
            // Example: message "bad input" and token "t1" with no exception give "Error in Handle:
            // bad input, requestToken: t1". An exception adds its message, stack trace and inner
            // exception on separate lines.
            _log.Error("Error in " + methodName + ": " + message + ", requestToken: " + requestToken + (ex != null ? Environment.NewLine + "Caugh Exception:" + Environment.NewLine + "Message: " + ex.Message + Environment.NewLine + "Stack Trace: " + ex.StackTrace + Environment.NewLine + "Inner Exception: " + ex.InnerException?.ToString() : string.Empty));
        }
        
        public void Info(string message, string requestToken = null, string sfmTag = null)
        {
            var st = new StackTrace();
            var methodName = st.GetFrame(1)?.GetMethod()?.Name;
            // An empty or whitespace token or tag is left out. Example: caller Handle, token "t1",
            // tag "s1" and message "done" give "[Handle][t1], SFM Tag: s1, done".
            _log.Info("[" + methodName + "]" + (!string.IsNullOrWhiteSpace(requestToken) ? "[" + requestToken + "]" : string.Empty) + (!string.IsNullOrWhiteSpace(sfmTag) ? ", SFM Tag: " + sfmTag + ", " : string.Empty) + message);
        }

        public void Warning(string message, string requestToken = null, string sfmTag = null)
        {
            var st = new StackTrace();
            var methodName = st.GetFrame(1)?.GetMethod()?.Name;
            // Same layout as Info, written at warning level.
            _log.Warn("["+ methodName + "]" + (!string.IsNullOrWhiteSpace(requestToken) ? "[" + requestToken + "]" : string.Empty) + (!string.IsNullOrWhiteSpace(sfmTag) ? ", SFM Tag: " + sfmTag + ", " : string.Empty) + message);
        }
    }
}
