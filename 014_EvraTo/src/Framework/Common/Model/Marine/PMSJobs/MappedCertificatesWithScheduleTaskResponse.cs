using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Model.Marine.PMSJobs
{
    /// <summary>
    /// Respone for mapped certificates with schedule task.
    /// </summary>
    public class MappedCertificatesWithScheduleTaskResponse
    {
        /// <summary>
        /// Equipment name.
        /// </summary>
        public string ComponentName { get; set; }
        /// <summary>
        /// Equipment unique id.
        /// </summary>
        public string CmdId { get; set; }
        /// <summary>
        /// Certificate description.
        /// </summary>
        public string DocDesc { get; set; }
        /// <summary>
        /// Certficate unique id.
        /// </summary>
        public string DocId { get; set; }
        /// <summary>
        /// Required by description.
        /// </summary>
        public string RequiredByDesc { get; set; }
        /// <summary>
        /// Required by unique id.
        /// </summary>
        public string RequiredById { get; set; }
        /// <summary>
        /// Schedule Task unique id.
        /// </summary>
        public string ScheduleTaskId { get; set; }
        /// <summary>
        /// Vessel unique id.
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Group name.
        /// </summary>
        public string Group { get; set; }
    }
}
