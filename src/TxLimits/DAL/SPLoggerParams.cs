using TorneBex.Domain;

namespace TxLimits.DAL;

/// <summary>
/// A parameter value of a logged stored procedure run.
/// </summary>
public class SPLoggerParams : IEntity
{
    public int Id { get; set; }
    public int SPLogId { get; set; }
    public string ParamName { get; set; }
    public string ParamValue { get; set; }

    public virtual SPLogs SPLog { get; set; }
}
