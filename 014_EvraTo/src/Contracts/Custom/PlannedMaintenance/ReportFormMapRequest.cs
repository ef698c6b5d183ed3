/*
 * Groups a PgrId and a VesId with a ReportFormDetail list, which starts null.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ReportFormMapRequest
    {
        public string PgrId { get; set; }
        public string VesId { get; set; }
        public List<ReportFormDetail> ReportForm { get; set; }
    }
}
