/*
 * A lookup by PmsLibraryJobId and a save request linking an ImrId and a vessel to a list of
 * library job ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class HazoccReportedOnJobRequest
    {
        public string PmsLibraryJobId { get; set; }
    }

    public class PmsLibraryPjdIdDetail
    {
        public string PmsLibraryPjbId { get; set; }
        public bool IsDeleted { get; set; }
    }
    public class SaveHazoccReportedOnJobRequest
    {
        public string ImrId { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// Each entry pairs an id with its own IsDeleted flag.
        /// </summary>
        public List<PmsLibraryPjdIdDetail> PmsLibraryPjdIds { get; set; }
    }
}
