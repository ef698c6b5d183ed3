namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    /// <summary>
    /// A vessel as the crew screens list it: its id and name.
    /// </summary>
    public class VesselMasterDetail
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
    }
}
