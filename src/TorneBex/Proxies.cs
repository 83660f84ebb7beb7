/*
 * Holds one lazily created, process-wide set of three service clients, each built from a
 * configured URL and its own new HttpClient; callers reach them through Instance, which builds the
 * set on first access.
 */
using System;
using System.Net.Http;

namespace TorneBex
{
    public sealed class Proxies
    {
        /// <summary>
        /// Volatile so the unlocked first check in Instance reads the current published reference.
        /// </summary>
        static volatile Proxies instance;
        static object syncRoot = new Object();

        public global::Proxies.DorroRio.DorroRio DorroRio
        {
            get; set;
        }

        public global::Proxies.TxDataMart.TxDataMart TxDataMart
        {
            get; set;
        }

        public global::Proxies.TxAudit.TxAudit TxAudit
        {
            get; set;
        }

        Proxies()
        {
            DorroRio = new global::Proxies.DorroRio.DorroRio(TorneBex.CoreConfigSettings.DorroRioUrl, new System.Net.Http.HttpClient());
            TxDataMart = new global::Proxies.TxDataMart.TxDataMart(TorneBex.CoreConfigSettings.TxDataMartUrl, new System.Net.Http.HttpClient());
            TxAudit = new global::Proxies.TxAudit.TxAudit(TorneBex.CoreConfigSettings.TxAuditUrl, new System.Net.Http.HttpClient());
        }

        public static Proxies Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again under the lock because another thread may have built the
                        // instance while this one waited; otherwise a second set of clients would
                        // be created.
                        if (instance == null)
                            instance = new Proxies();
                    }
                }
                return instance;
            }
        }
    }
}
