namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// An active vessel of a dashboard's vessel KPI detail: the vessel with its IMO number, fleet and office.
    /// </summary>
    public class ActiveVesselDetail
    {
        public string VesId { get; set; }
        public string VesName { get; set; }
        public string ImoNumber { get; set; }
        public string FleetName { get; set; }
        public string OfficeName { get; set; }
    }
}
