/*
 * Declares the TxAgnostic service logging contract, in which Info, Error and Warning all require a
 * request token, unlike the TorneBex versions where it is optional.
 */
using System;
using System.Diagnostics;
using System.Web;
using TorneBex.Cache;
using TorneBex.Interfaces;
using TorneBex.Utils;

namespace TxAgnostic.Service.Utils
{
    public interface ITxLog
    {
        void Info(string message, string requestToken, string sfmTag = null);
        void Error(string message, string requestToken, Exception ex = null);
        void Warning(string message, string requestToken, string sfmTag = null);
        void Debug(string message);
    }
}
