using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Model.Marine.PMSJobs
{
    /// <summary>
    /// Fetch Mapped tools and jigs with schedule task request.
    /// </summary>
    public class MappedToolsAndJigsWithScheduleTaskRequest
    {
        /// <summary>
        /// Job Id.
        /// </summary>
        public string JobId { get; set; }
        /// <summary>
        /// Vessel Id.
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Schedule Task Id
        /// </summary>
        public string ScheduleTaskId { get; set; }
    }
}
