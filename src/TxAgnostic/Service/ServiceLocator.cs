/*
 * Hands out data-access objects for statuses, lists, periodicities, validation, return codes,
 * action codes and the app canvas through one shared instance. That instance is created lazily on
 * the first read of Instance, under a lock. Every accessor builds a new data-access object on each
 * call and stores it in its field before returning it, so the field holds only the most recent
 * one.
 */
using TxAgnostic.DAL;
using TxAgnostic.DAL.Implementations;
using TxAgnostic.DAL.Interfaces;

namespace TxAgnostic.Service
{
    internal sealed class ServiceLocator
    {
        private ISfmDal _sfmDal = null;
        private IListsDal _listsDal = null;
        private IPeriodicitiesDal _periodicitiesDal = null;
        private IValidationDal _validationClassesDal = null;
        private IStatusesDal _statusesDal = null;
        private IMinorRetCodesDal _minorRetCodesDal = null;
        private IMajorRetCodesDal _majorRetCodesDal = null;
        private IActionCodesDal _actionCodesDal = null;
        private IAppCanvasDal _appCanvasDal = null;

        /// <summary>
        /// Marked volatile so a thread reading without the lock sees the instance only after it has
        /// been fully constructed.
        /// </summary>
        private static volatile ServiceLocator instance;
        private ServiceLocator() { }
        public static ServiceLocator Instance
        {
            get
            {
                // This first check skips the lock on every read after creation.
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        // Checked again because another thread may have created the instance while
                        // this one waited for the lock.
                        if (instance == null)
                            instance = new ServiceLocator();
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// The only accessor that takes a connection string; the default empty value is passed to
        /// StatusesDal unchanged.
        /// </summary>
        internal IStatusesDal StatusesDal(string conn = "")
        {
            _statusesDal = new StatusesDal(conn);
            return _statusesDal;
        }

        internal IListsDal ListsDal
        {
            get
            {
                _listsDal = new ListsDal();
                return _listsDal;
            }
        }

        internal IPeriodicitiesDal PeriodicitiesDal
        {
            get
            {
                _periodicitiesDal = new PeriodicitiesDal();
                return _periodicitiesDal;
            }
        }

        internal ISfmDal SfmDal
        {
            get
            {
                _sfmDal = new SfmDal();
                return _sfmDal;
            }
        }

        internal IValidationDal ValidationDal
        {
            get
            {
                _validationClassesDal = new ValidationDal();
                return _validationClassesDal;
            }
        }

        internal IMinorRetCodesDal MinorRetCodesDal
        {
            get
            {
                _minorRetCodesDal = new MinorRetCodesDal();
                return _minorRetCodesDal;
            }
        }

        internal IMajorRetCodesDal MajorRetCodesDal
        {
            get
            {
                _majorRetCodesDal = new MajorRetCodesDal();
                return _majorRetCodesDal;
            }
        }

        internal IActionCodesDal ActionCodesDal
        {
            get
            {
                _actionCodesDal = new ActionCodesDal();
                return _actionCodesDal;
            }
        }

        internal IAppCanvasDal AppCanvasDal
        {
            get
            {
                _appCanvasDal = new AppCanvasDal();
                return _appCanvasDal;
            }
        }

        /// <summary>
        /// Static initializers run before Instance is first read, so the lock target is never null.
        /// </summary>
        private static object syncRoot = new object();
    }
}
