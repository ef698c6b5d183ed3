/*
 * Holds one comment on a port planning activity, linked by PpaId, with who last updated it and
 * when, and a deleted flag.
 */
using System;

namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// PortPlanningComment - API request contract class for Comment
    /// </summary>
    public class PortPlanningComment
    {
        public string PpcId { get; set; }
        public string PpaId { get; set; }
        public string VesselId { get; set; }
        public string Comment { get; set; }
        public string UpdatedBy { get; set; }
        public string UpdatedByName { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public bool IsDeleted { get; set; }
    }
}
