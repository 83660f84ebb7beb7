/*
 * Declares the TxFees logging contract. Unlike the TxAgnostic and TxLimits versions, its Warning
 * takes a request token but no sfm tag.
 */
using System;
using TorneBex.Cache;
using TorneBex.Interfaces;
using TorneBex.Utils;

namespace TxFees.Utils
{
    public interface ITxLog
    {
        void Info(string message, string requestToken, string sfmTag = null);
        void Error(string message, string requestToken, Exception ex = null);
        void Warning(string message, string requestToken);
        void Debug(string message);
    }
}
