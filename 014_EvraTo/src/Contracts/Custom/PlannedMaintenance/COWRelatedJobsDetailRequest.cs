using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// MappingCountRequest holds items of this same type, so requests can nest. Each nested item
    /// carries its own ids and may carry its own list.
    /// </summary>
    public class COWRelatedJobsDetailRequest
    {
        /// <summary>
        /// To bind PpwId value
        /// </summary>
        public string PpwId { get; set; }
        /// <summary>
        /// To bind PwoId value
        /// </summary>
        public string PwoId { get; set; }
        /// <summary>
        /// To bind VesselId value
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// To bind MappingCountRequest value
        /// </summary>
        public List<COWRelatedJobsDetailRequest> MappingCountRequest { get; set; }

        public string PwhId { get; set; }
    }
}
