/*
 * Process-wide access point built once by the nested class's static constructor and reached
 * through Instance. LimitsDal, Periodicities and PeriodicitiesDal hand out a new object on every
 * get, while PrivateCache creates one CacheWrapper on first use and keeps it in a static field for
 * later calls.
 */
using TxAgnostic.DAL.Implementations;
using TxAgnostic.DAL.Interfaces;
using TxAgnostic.Service;
using TxLimits.DAL.Implementations;
using TxLimits.DAL.Interfaces;
using TxLimits.Wrappers;


namespace TxLimits.Service
{
    public class ServiceLocator
    {
        private ILimitsDal _limitsDal;

        private static CacheWrapper _cacheWrapper;

        public static ServiceLocator Instance { get { return Nested.instance; } }

        public CacheWrapper PrivateCache { get { return _cacheWrapper ?? (_cacheWrapper = new CacheWrapper()); } }


        public ILimitsDal LimitsDal
        {
            get 
            {
                // Each get overwrites _limitsDal, so the field only holds the last object handed
                // out.
                _limitsDal = new LimitsDal();
                return _limitsDal; 
            }
        }

        public TxAgnostic.Service.Periodicities Periodicities
        {
            get { return new Periodicities(); }
        }

        public IPeriodicitiesDal PeriodicitiesDal
        {
            get { return new PeriodicitiesDal(); }
        }

        class Nested
        {
            /// <summary>
            /// An explicit static constructor keeps Nested from being marked beforefieldinit, so
            /// the instance is created when Nested is first used.
            /// </summary>
            static Nested()
            {
                instance = new ServiceLocator();
            }

            internal static readonly ServiceLocator instance = null;
        }
    }
}
