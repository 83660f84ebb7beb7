/*
 * Declares the same four logging members as TorneBex.Logger.ITxLog, with the request token and
 * extras optional.
 */
using log4net;
using System;

namespace TorneBex.Utils
{
    public interface ITxLog
    {
        void Info(string message, string requestToken = null, string sfmTag = null);
        void Error(string message, string requestToken = null, Exception ex = null);
        void Warning(string message);
        void Debug(string message);
    }
}
