/*
 * Names a parent report on a vessel and lists copy options, each naming its own child report.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class CopyParentReportToChild
    {
        public string VesselId { get; set; }

        public string ParentReportId { get; set; }

        /// <summary>
        /// Each entry carries its own VesselId besides the top-level one.
        /// </summary>
        public List<CopyChildReportDetail> ChildReportDetails { get; set; }
    }
}
