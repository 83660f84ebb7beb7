/*
 * Holds one shared instance of the Sfm, List, Periodicities and Validation services, created
 * lazily on first access. The services are reached through Instance.
 */
using System;
using System.Collections.Generic;
using TxAgnostic.Service;

namespace TorneBex
{
    internal sealed class Agnostic
    {
        /// <summary>
        /// volatile keeps a thread from seeing the reference before the constructor's assignments
        /// are visible.
        /// </summary>
        private static volatile Agnostic instance;
        private static object syncRoot = new Object();

        private Agnostic()
        {
            this.Sfm = new TxAgnostic.Service.Sfm();
            this.List = new TxAgnostic.Service.List();
            this.Periodicities = new TxAgnostic.Service.Periodicities();
            this.Validation = new TxAgnostic.Service.Validation();
        }

        public static Agnostic Instance
        {
            get
            {
                // The second null check inside the lock stops two threads that both passed the
                // first check from each building an instance.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new Agnostic();
                    }
                }

                return instance;
            }
        }

        // Services
        public TxAgnostic.Service.Sfm Sfm { get; set; }
        public TxAgnostic.Service.List List { get; set; }
        public TxAgnostic.Service.Periodicities Periodicities { get; set; }
        public TxAgnostic.Service.Validation Validation { get; set; }
    }
}
