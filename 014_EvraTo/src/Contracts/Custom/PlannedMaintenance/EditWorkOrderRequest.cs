using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Response of Work Order Edit Request
    /// </summary>
    [XmlRoot("Response")]
    public class Response
    {
        /// <summary>
        /// Work Order Edit Request
        /// </summary>
        [XmlElement("EditWorkOrderRequest")]
        public EditWorkOrderRequest EditWorkOrderRequest { get; set; }
    }

    /// <summary>
    /// Wok order edit request
    /// </summary>
    public class EditWorkOrderRequest
    {
        /// <summary>
        /// Work Order ID
        /// </summary>
        public string WorkOrderId { get; set; }

        /// <summary>
        /// Job ID
        /// </summary>
        public string JobId { get; set; }

        /// <summary>
        /// Component ID
        /// </summary>
        public string ComponentId { get; set; }

        // Edit Job Name
        /// <summary>
        /// Gets or Sets the Old Job Name
        /// </summary>
        public string OldJobName { get; set; }

        /// <summary>
        /// Gets or Sets the New Job Name
        /// </summary>
        public string NewJobName { get; set; }

        /// <summary>
        /// Gets or Sets the Job Name Changed Status
        /// </summary>
        public string JobNameChangedStatus { get; set; }

        // Edit Job Type
        /// <summary>
        /// Gets or Sets the Old Job Type ID
        /// </summary>
        public string OldJobTypeId { get; set; }

        /// <summary>
        /// Gets or Sets the Old Job Type
        /// </summary>
        public string OldJobType { get; set; }

        /// <summary>
        /// Gets or Sets the New Job Type ID
        /// </summary>
        public string NewJobTypeId { get; set; }

        /// <summary>
        /// Gets or Sets the New Job Type
        /// </summary>
        public string NewJobType { get; set; }

        /// <summary>
        /// Gets or Sets the Job Type Changed Status
        /// </summary>
        public string JobTypeChangedStatus { get; set; }

        // Edit Interval Type
        /// <summary>
        /// Gets or Sets the Old Interval Type
        /// </summary>
        public string OldIntervalType { get; set; }

        /// <summary>
        /// Gets or Sets the Old Interval Type ID
        /// </summary>
        public string OldIntervalTypeId { get; set; }

        /// <summary>
        /// Gets or Sets the Old Interval
        /// </summary>
        public List<TaskIntervalValue> OldInterval { get; set; }

        /// <summary>
        /// Gets or Sets the New Interval Type
        /// </summary>
        public string NewIntervalType { get; set; }

        /// <summary>
        /// Gets or Sets the New Interval Type ID
        /// </summary>
        public string NewIntervalTypeId { get; set; }

        /// <summary>
        /// Gets or Sets the New Interval
        /// </summary>
        public List<TaskIntervalValue> NewInterval { get; set; }

        /// <summary>
        /// Gets or Sets the Interval Changed Status
        /// </summary>
        public string IntervalChangedStatus { get; set; }

        // Edit Job Description
        /// <summary>
        /// Gets or Sets the Old Job Description ID
        /// </summary>
        public string OldJobDescriptionId { get; set; }

        /// <summary>
        /// Gets or Sets the Job Description Changed Status
        /// </summary>
        public string JobDescriptionChangedStatus { get; set; }

        /// <summary>
        /// Gets or Sets the Update All Schedule Task
        /// </summary>
        public bool UpdateAllScheduleTask { get; set; }

        /// <summary>
        /// Gets or Sets the Other Work Order To Update Flag
        /// </summary>
        public List<string> OtherWorkOrderToUpdate { get; set; }

        // Edit Job Details
        /// <summary>
        /// Gets or Sets the Requester Comment
        /// </summary>
        public string RequesterComment { get; set; }
    }
}
