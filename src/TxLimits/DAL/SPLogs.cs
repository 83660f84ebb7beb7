/*
 * Maps one stored procedure run log row, with its parameter rows attached through SPLoggerParams.
 */
using System.Collections.Generic;
using System;
using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// One logged run of a stored procedure.
/// </summary>
public class SPLogs : IEntity
{
    public SPLogs()
    {
        this.SPLoggerParams = new HashSet<SPLoggerParams>();
    }

    public int Id { get; set; }
    public string SPName { get; set; }
    public DateTime StartDate { get; set; }
    /// <summary>
    /// EndDate, RetCode and RetError are nullable, so a row can be stored without an end time or
    /// result.
    /// </summary>
    public DateTime? EndDate { get; set; }
    public int? RetCode { get; set; }
    public string RetError { get; set; }

    public virtual ICollection<SPLoggerParams> SPLoggerParams { get; set; }
}
