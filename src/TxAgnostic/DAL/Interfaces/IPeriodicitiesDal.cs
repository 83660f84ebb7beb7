/*
 * Declares only finders for periodicities, timed periodicities and periodicity units. Each takes a
 * LINQ predicate and include expressions and returns an IQueryable that runs only when enumerated.
 */
using System;
using System.Linq.Expressions;

namespace TxAgnostic.DAL.Interfaces
{
    public interface IPeriodicitiesDal
    {
        IQueryable<Periodicities> FindPeriodicities(Expression<Func<Periodicities, bool>> predicate, params Expression<Func<Periodicities, object>>[] includes);
        IQueryable<TimedPeriodicities> FindTimedPeriodicities(Expression<Func<TimedPeriodicities, bool>> predicate, params Expression<Func<TimedPeriodicities, object>>[] includes);
        IQueryable<PeriodicityUnits> FindPeriodicityUnits(Expression<Func<PeriodicityUnits, bool>> predicate, params Expression<Func<PeriodicityUnits, object>>[] includes);
    }
}
