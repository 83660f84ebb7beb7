/*
 * Exposes read-only queries over periodicities, their units and timed periodicities. The
 * parameterless constructor builds the concrete unit of work, and the field holds it through its
 * interface. Each finder returns its repository's query unexecuted, so filtering, ordering and
 * loading happen when the caller enumerates it. No method here writes.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using TxAgnostic.DAL.Interfaces;

namespace TxAgnostic.DAL.Implementations
{
    /// <summary>
    /// Periodicities, their units and dated periods, read through one unit of work per instance.
    /// </summary>
    public class PeriodicitiesDal : IPeriodicitiesDal
    {
        /// <summary>
        /// Typed as the interface, so only the constructor names the concrete unit of work.
        /// </summary>
        private readonly IPeriodicitiesUnitOfWork _unitOfWork;

        public PeriodicitiesDal()
        {
            _unitOfWork = new PeriodicitiesUnitOfWork();
        }

        public IQueryable<Periodicities> FindPeriodicities(Expression<Func<Periodicities, bool>> predicate, params Expression<Func<Periodicities, object>>[] includes)
        {
            return _unitOfWork.Periodicities.Find(predicate, includes);
        }

        public IQueryable<TimedPeriodicities> FindTimedPeriodicities(Expression<Func<TimedPeriodicities, bool>> predicate, params Expression<Func<TimedPeriodicities, object>>[] includes)
        {
            return _unitOfWork.TimedPeriodicities.Find(predicate, includes);
        }

        public IQueryable<PeriodicityUnits> FindPeriodicityUnits(Expression<Func<PeriodicityUnits, bool>> predicate, params Expression<Func<PeriodicityUnits, object>>[] includes)
        {
            return _unitOfWork.PeriodicityUnits.Find(predicate, includes);
        }
    }
}
