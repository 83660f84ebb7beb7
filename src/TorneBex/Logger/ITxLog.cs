/*
 * Declares a logging contract in which Info and Error can carry an optional request token, and
 * also an sfm tag or an exception.
 */
using log4net;
using System;
using TorneBex.Utils;

namespace TorneBex.Logger
{
    public interface ITxLog
    {
        void Info(string message, string requestToken = null, string sfmTag = null);
        void Error(string message, string requestToken = null, Exception ex = null);
        void Warning(string message);
        void Debug(string message);
    }
}
