namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The system area of a vessel component that engine performance requests are made for. No caller
    /// names a member yet.
    /// </summary>
    public enum VesselComponentKeys
    {
    }
}
