namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Generic search job response model.
    /// </summary>
    public class GenericSearchJobResponse
    {
        /// <summary>
        /// Gets or sets the job id.
        /// </summary>
        /// <value>The job id.</value>
        public string JobId { get; set; }

        /// <summary>
        /// Gets or sets the name of the job.
        /// </summary>
        /// <value>The name of the job.</value>
        public string JobName { get; set; }

        /// <summary>
        /// Gets or sets the type of the job.
        /// </summary>
        /// <value>The type of the job.</value>
        public string JobType { get; set; }

        /// <summary>
        /// Gets or sets the type of the job interval.
        /// </summary>
        /// <value>The type of the job interval.</value>
        public string JobIntervalType { get; set; }

        /// <summary>
        /// Gets or sets the name of the system area.
        /// </summary>
        /// <value>The name of the system area.</value>
        public string SystemArea { get; set; }

        /// <summary>
        /// Gets or sets the system area id.
        /// </summary>
        /// <value>The system area id.</value>
        public string SystemAreaId { get; set; }

        /// <summary>
        /// Gets or sets the job code.
        /// </summary>
        /// <value>The job code.</value>
        public string JobCode { get; set; }

        /// <summary>
        /// Gets or sets the Calendar based calendar.
        /// </summary>
        /// <value>The Calendar based calendar.</value>
        public string CalendarBasedCounter { get; set; }
       
        /// <summary>
        /// Gets or sets the type of the calender.
        /// </summary>
        /// <value>The type of the calender.</value>
        public string CalenderType { get; set; }

        /// <summary>
        /// Gets or sets the running hours counter.
        /// </summary>
        /// <value>The running hours counter.</value>
        public string RunningHoursCounter { get; set; }

        /// <summary>
        /// Gets or sets the revolution counter.
        /// </summary>
        /// <value>The revolution counter.</value>
        public string RevolutionCounter { get; set; }

        /// <summary>
        /// Gets or sets the event counter.
        /// </summary>
        /// <value>The event counter.</value>
        public string EventCounter { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether is critical.
        /// </summary>
        /// <value><c>true</c> if is critical; otherwise, <c>false</c>.</value>
        public bool IsCritical { get; set; }

        /// <summary>
        /// Gets or sets the mapped component count.
        /// </summary>
        /// <value>The mapped component count.</value>
        public int? MappedComponentCount { get; set; }

        /// <summary>
        /// Gets or sets the total records.
        /// </summary>
        /// <value>The total records.</value>
        public int TotalRecords { get; set; }

        /// <summary>
        /// Gets or sets the source id.
        /// </summary>
        /// <value>The source id.</value>
        public string IndicationTypeId { get; set; }

        /// <summary>
        /// Gets or sets the type of the source.
        /// </summary>
        /// <value>The type of the source.</value>
        public string IndicationType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [jsa required].
        /// </summary>
        /// <value><c>true</c> if [jsa required]; otherwise, <c>false</c>.</value>
        public bool JsaRequired { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [jsa permit].
        /// </summary>
        /// <value><c>true</c> if [jsa permit]; otherwise, <c>false</c>.</value>
        public bool JsaPermit { get; set; }

        /// <summary>
        /// Calendar based task due date or DA Calendar to range value
        /// </summary>
        public string CalendarToRangeValue { get; set; }

        /// <summary>
        /// Running hours based task due date or DA Running Hrs to range value
        /// </summary>
        public string RunningHrsToRangeValue { get; set; }

        /// <summary>
        /// Job Interval Type Id
        /// </summary>
        public string JobIntervalTypeId { get; set; }

        /// <summary>
        /// Gets or sets the number of hazocc records linked to this job. It is a plain int, so a
        /// response that omits it deserializes as zero, the same as a job with no linked records. A
        /// reader therefore cannot tell "none linked" from "not supplied" by this value alone. This
        /// differs from MappedComponentCount, which is nullable and keeps that difference. Like
        /// TotalRecords, it is carried on every row rather than on a separate summary object, so
        /// each row of one page is expected to hold its own count.
        /// </summary>
        public int LinkedHazoccCount { get; set; }
    }
}
