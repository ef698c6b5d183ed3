using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Model.Marine.PMSJobs
{
    /// <summary>
    /// Request for mapped certificates with schedule task.
    /// </summary>
    public class MappedCertificatesWithScheduleTaskRequest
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
