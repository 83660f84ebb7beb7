using Microsoft.EntityFrameworkCore;

namespace TxLimits.DAL;

/// <summary>
/// View returning one random number, for procedures that need one where random() cannot be
/// called directly.
/// </summary>
[Keyless]
public class rndview
{
    public double? rndResult { get; set; }
}
