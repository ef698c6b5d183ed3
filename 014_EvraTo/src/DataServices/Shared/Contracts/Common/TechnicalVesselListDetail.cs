namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The technical vessel list detail returned by GetTechnicalVesselListPaged.
    /// </summary>
    public class TechnicalVesselListDetail
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
    }
}
