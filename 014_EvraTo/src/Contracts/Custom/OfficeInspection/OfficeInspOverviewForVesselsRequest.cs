namespace EvraTo.Contracts.Custom.OfficeInspection
{
    /// <summary>
    /// The office insp overview for vessels request sent with GetInspectionsOverviewForVesselsPaged.
    /// </summary>
    public class OfficeInspOverviewForVesselsRequest
    {
        public string CompanyId { get; set; }
        public string DepartmentMemberId { get; set; }
        public string InspectiontypeId { get; set; }
        public string PortId { get; set; }
    }
}
