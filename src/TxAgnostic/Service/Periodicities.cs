namespace TxAgnostic.Service
{
    /// <summary>
    /// The periodicities service (Services.Periodicities; TxLimits' ServiceLocator creates it).
    /// </summary>
    public class Periodicities
    {
        public Periodicities() { }
    }
}
