namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    /// <summary>
    /// One defect due within the next month, as the superintendent dashboard's due defect route returns it.
    /// VOI is the description the dashboard fills in from VOIRating.
    /// </summary>
    public class DueDefectsSummary
    {
        public string DwoId { get; set; }
        public string VesId { get; set; }
        public string VesselName { get; set; }
        public string DefectNumber { get; set; }
        public string DefectName { get; set; }
        public int? RequisitionCount { get; set; }
        public string VOIRating { get; set; }
        public string VOI { get; set; }
    }
}
