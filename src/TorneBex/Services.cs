/*
 * Gives one static entry point to the shared helpers: cache, logging, message queue, REST and SOAP
 * clients, and the Tx services. Most properties return a singleton, so the first read builds it,
 * for example by opening the message queue connection or configuring logging. The SFM, List,
 * Periodicities and Validation services come through TorneBex.Agnostic.Instance.
 */
using System.Collections.Generic;

namespace TorneBex
{
    public static class Services
    {
        public static CacheWrapper Cache => CacheWrapper.Instance;
        public static Proxies Proxies => Proxies.Instance;
        public static Log Log => Log.Instance;
        public static MessageQueue MessageQueue => MessageQueue.Instance;
        public static TxLibrary.SystemUtils Utils => TxLibrary.SystemUtils.Instance;
        public static RESTClient RESTClient => RESTClient.Instance;
        public static SOAPClient SOAPClient => SOAPClient.Instance;
        public static TxAgnostic.Service.Sfm SFM => TorneBex.Agnostic.Instance.Sfm;
        public static TxAgnostic.Service.Status Status => TxAgnostic.Service.Status.Instance;
        /// <summary>
        /// Unlike the others, this creates a new StatusUtils on every read.
        /// </summary>
        public static TxAgnostic.Service.Common.StatusUtils StatusUtils => new TxAgnostic.Service.Common.StatusUtils();
        public static TxAgnostic.Service.List List => TorneBex.Agnostic.Instance.List;
        public static TxAgnostic.Service.Periodicities Periodicities => TorneBex.Agnostic.Instance.Periodicities;
        public static TxAgnostic.Service.Validation Validation => TorneBex.Agnostic.Instance.Validation;
    }
}
