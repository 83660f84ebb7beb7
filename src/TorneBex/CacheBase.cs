/*
 * Base for cache back ends that turns the public ICache calls into abstract Internal operations
 * supplied by a subclass. Every public call goes through Current, which runs the subclass's
 * initialisation on first use and then returns the same instance. This lets a subclass set up its
 * store lazily rather than in its constructor. The subclass supplies the store; this class holds
 * only the initialisation flag.
 */
using System;
using System.Collections.Generic;

namespace TorneBex
{
    internal abstract class CacheBase : ICache
    {
        /// <summary>
        /// Set only after Initialise returns. If InitialiseInternal throws, the flag stays false
        /// and the next call tries again.
        /// </summary>
        private bool _initialised ;
        public abstract CacheType CacheType { get; }

        protected abstract void InitialiseInternal();
        protected abstract void SetInternal(string key, object value); 
        protected abstract void SetInternal(string key, object value, DateTime expiresAt);
        protected abstract void SetInternal(string key, object value, TimeSpan validFor); 
        protected abstract object GetInternal(string key);
        protected abstract List<KeyValuePair<string, object>> GetListInternal(List<string> keys);
        protected abstract void RemoveInternal(string key); 
        protected abstract bool ExistsInternal(string key); 
        protected abstract void ResetTimeoutInternal(string key, TimeSpan validFor);

        protected CacheBase Current
        {
            get
            {
                if (!_initialised)
                {
                    // Initialise itself does not touch the flag, so calling it directly and then
                    // using Current runs InitialiseInternal twice.
                    Initialise();
                    _initialised = true;
                }
                return this;
            }
        } 

        public void Initialise()
        {
            InitialiseInternal();
        }

        public void Set(String key, Object value)
        {
            Current.SetInternal(key, value);
        }

        /// <summary>
        /// Explicit interface member, so it can be reached only through an ICache reference.
        /// </summary>
        void ICache.Set(String key, Object value, DateTime expiresAt)
        {
            Current.SetInternal(key, value, expiresAt);
        }

        public void Set(String key, Object value, TimeSpan validFor)
        {
            Current.SetInternal(key, value, validFor);
        }

        public Object Get(String key)
        {
            return Current.GetInternal(key);
        }

        /// <summary>
        /// The explicit ICache.Get and the public Get both route to GetInternal, so callers get the
        /// same result either way.
        /// </summary>
        Object ICache.Get(String key)
        {
            return Current.GetInternal(key);
        }

        public void Remove(String key)
        { 
            Current.RemoveInternal(key);
        }

        public Boolean Exists(String key)
        {
            return Current.ExistsInternal(key);
        }

        public void ResetTimeout(String key, TimeSpan validFor)
        {
            Current.ResetTimeoutInternal(key, validFor); 
        } 
    }
}
