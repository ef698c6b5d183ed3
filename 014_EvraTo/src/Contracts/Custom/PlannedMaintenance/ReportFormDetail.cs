/*
 * A plain data holder for one report form, with string identifiers, a name and two integer counts
 * but no logic.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
   public class ReportFormDetail
    {
        public string FormId { get; set; }
        public string PjlId { get; set; }
        public string FormName { get; set; }
        public string PgrId { get; set; }
        public int Count { get; set; }
        public string SystemAreaName { get; set; }
        public int MappedJobsCount { get; set; }
    }
}
