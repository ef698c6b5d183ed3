namespace EvraTo.Contracts.Custom.OfficeInspection
{
    /// <summary>
    /// The office inspection findings defect detail returned by GetInspectionFindingsAndDefectDetails.
    /// </summary>
    public class OfficeInspectionFindingsDefectDetail
    {
        public string AccCode { get; set; }
        public string DefectId { get; set; }
        public string DefectTitle { get; set; }
        public string Priority { get; set; }
    }
}
