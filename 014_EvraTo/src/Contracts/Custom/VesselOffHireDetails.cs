namespace EvraTo.Contracts.Custom
{
    /// <summary>
    /// The vessel off hire details returned by GetVesselOffHireDetails.
    /// </summary>
    public class VesselOffHireDetails
    {
        public string VesId { get; set; }
    }
}
