namespace EvraTo.Framework.Common.Model.Marine.PMSJobs
{
    /// <summary>
    /// CBM tasks detail response
    /// </summary>
    public class CBMTasksDetailResponse
    {
        /// <summary>
        /// CBM task unique id.
        /// </summary>
        public string CbtId { get; set; }
        /// <summary>
        /// CBM task name.
        /// </summary>
        public string TaskName { get; set; }
        /// <summary>
        /// CBM template unique id.
        /// </summary>
        public string TemplateId { get; set; }
        /// <summary>
        /// CBM template description.
        /// </summary>
        public string TaskDescription { get; set; }
        /// <summary>
        /// CBM job cluster unique id.
        /// </summary>
        public string PjcId { get; set; }
        /// <summary>
        /// Show in external report.
        /// </summary>
        public bool? ShowExternalReport { get; set; }
    }
}
