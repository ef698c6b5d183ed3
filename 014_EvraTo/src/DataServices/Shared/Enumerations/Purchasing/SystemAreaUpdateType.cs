namespace EvraTo.DataServices.Shared.Enumerations.Purchasing
{
    /// <summary>
    /// The system area update type.
    /// </summary>
    public enum SystemAreaUpdateType
    {
    }
}
