/*
 * Declares the TxLimits logging contract with the same signatures as
 * TxAgnostic.Service.Utils.ITxLog, so Info, Error and Warning each require a request token.
 */
using System;
using System.Diagnostics;
using System.Web;
using TorneBex.Cache;
using TorneBex.Interfaces;
using TorneBex.Utils;

namespace TxLimits.Service.Utils
{
    public interface ITxLog
    {
        void Info(string message, string requestToken, string sfmTag = null);
        void Error(string message, string requestToken, Exception ex = null);
        void Warning(string message, string requestToken, string sfmTag = null);
        void Debug(string message);
    }
}
