/*
 * Resolves rule-engine computations by tag and gives callers one shared engine. The engine is
 * built once with a data source that looks up the stored procedure row in a cache keyed
 * "BRE_COMP_" plus the tag. On a miss it reads the row from the data layer and writes it back,
 * then decompresses the row's Config and deserializes it into a Computation. The public Compute
 * overloads pass straight through to that single engine.
 */
using System;
using System.Collections.Generic;

using TxBRE;
using TxBRE.DAL;
using TxBRE.DAL.Implementations;
using TxBRE.DAL.Interfaces;
using TxBRE.Entities;

namespace TorneBex
{
    internal class BREDataSource: IBREDataSource
    {
        public Computation GetComputationByTag(string compTag)
        {
            // On a hit the cached Procedures row is reused, but decompression and deserialization
            // still run on every call, hit or miss.
            var comp = Services.Cache.Get<Procedures>("BRE_COMP_" + compTag);

            if (comp == null)
            {
                // Each read of BREDal builds a new data-layer object, so every cache miss queries
                // through a fresh one.
                comp = BREServiceLocator.Instance.BREDal.FindProcedures(p => p.Tag == compTag).FirstDynamic();
                // Stored with the cache's default 24-hour lifespan. Removing keys with the
                // "BRE_COMP_" prefix sends the next call for each tag back to the data layer.
                Services.Cache.Set("BRE_COMP_" + compTag, comp);
            }

            var json = Services.Utils.Decompress(comp.Config);
            return Services.Utils.DeserializeObject<Computation>(json);
        }
    }
     
    public sealed class BRE
    {
        private static object syncRoot = new Object();
        private static volatile BRE instance;
        /// <summary>
        /// Static and assigned only by the private constructor, which runs once under the lock in
        /// Instance.
        /// </summary>
        private static TxBRE.BRE _bre { get; set; }

        private BRE()
        {
            _bre = new TxBRE.BRE(new BREDataSource());
        }

        public static BRE Instance
        {
            get
            {
                if (instance == null)
                {
                    // Double-checked locking: the volatile field lets later reads skip the lock,
                    // and the second check stops two racing threads from each building an engine.
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new BRE();
                    }
                }

                return instance;
            }
        }

        public T Compute<T>(string procedureTag, string input)
        {
            var result = _bre.Compute<T>(procedureTag, input);
            return result;
        }

        /// <summary>
        /// A single string input binds here rather than to the params string[] overload; two or
        /// more strings bind there.
        /// </summary>
        public List<string> Compute(string procedureTag, string input)
        {
            return _bre.Compute(procedureTag, input);
        }

        public List<string> Compute(string procedureTag, params string[] inputs)
        {
            return _bre.Compute(procedureTag,inputs);
        }

        public List<string> Compute(string procedureTag, params List<string>[] inputs)
        {
            return _bre.Compute(procedureTag, inputs);
        }

        public T Compute<T>(string procedureTag, params string[] inputs)
        {
            return _bre.Compute<T>(procedureTag, inputs);
        }

        public T Compute<T>(string procedure, params List<string>[] inputs)
        {
            return _bre.Compute<T>(procedure, inputs);
        }
    }

    internal sealed class BREServiceLocator
    {
        private static volatile BREServiceLocator instance;
        private static object syncRoot = new Object();

        IBREDal _breDal;

        BREServiceLocator() { }

        internal static BREServiceLocator Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new BREServiceLocator();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Builds a new BREDal on every read and overwrites _breDal, so the field only holds the
        /// last one handed out.
        /// </summary>
        internal IBREDal BREDal
        {
            get
            {
                _breDal = new BREDal();
                return _breDal;
            }
        }
    }
}
