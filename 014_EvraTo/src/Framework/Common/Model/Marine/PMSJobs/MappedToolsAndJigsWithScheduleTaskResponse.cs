namespace EvraTo.Framework.Common.Model.Marine.PMSJobs
{
    /// <summary>
    /// Fetch mapped tools and jigs with schedule task response.
    /// </summary>
    public class MappedToolsAndJigsWithScheduleTaskResponse
    {
        /// <summary>
        /// Component name.
        /// </summary>
        public string ComponentName { get; set; }
        /// <summary>
        /// Schedule task id.
        /// </summary>
        public string ScheduleTaskId { get; set; }
        /// <summary>
        /// Vessel inventory id.
        /// </summary>
        public string VivId { get; set; }
        /// <summary>
        /// Quanitty needed.
        /// </summary>
        public int? QuantityNeeded { get; set; }
        /// <summary>
        /// Part unique id.
        /// </summary>
        public string PartId { get; set; }
        /// <summary>
        /// Part name.
        /// </summary>
        public string PartName { get; set; }
        /// <summary>
        /// Maker reference no.
        /// </summary>
        public string MakerReferenceNo { get; set; }
        /// <summary>
        /// Drawing position.
        /// </summary>
        public string DrawingPosition { get; set; }
        /// <summary>
        /// Number fitted.
        /// </summary>
        public int? NumberFitted { get; set; }
        /// <summary>
        /// Measurement unit.
        /// </summary>
        public string MeasurUnit { get; set; }
        /// <summary>
        /// Main item type unique id.
        /// </summary>
        public string MlaIdPartType { get; set; }
        /// <summary>
        /// Main item type.
        /// </summary>
        public string PartType { get; set; }
        /// <summary>
        /// Estimated price.
        /// </summary>
        public decimal? EstimatedPrice { get; set; }
    }
}
