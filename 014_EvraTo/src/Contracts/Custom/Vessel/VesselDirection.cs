namespace EvraTo.Contracts.Custom.Vessel
{
    /// <summary>
    /// The vessel direction returned by GetDirectionLookup.
    /// </summary>
    public class VesselDirection
    {
        public string Description { get; set; }
    }
}
