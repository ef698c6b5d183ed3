using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Component details with job
    /// </summary>
    public class ImportJobDetail
    {
        /// <summary>
        /// Serial number
        /// </summary>
        public int SrNo { get; set; }

        /// <summary>
        /// Plna group id
        /// </summary>
        public string PgrId { get; set; }

        /// <summary>
        /// Job name
        /// </summary>
        public string JobName { get; set; }

        /// <summary>
        /// Planned job id
        /// </summary>
        public string PjbId { get; set; }

        /// <summary>
        /// Component job type id
        /// </summary>
        public string CbtId { get; set; }

        /// <summary>
        /// Requirement of report form
        /// </summary>
        public bool ReportFormRequired { get; set; }

        /// <summary>
        /// Job interval type id
        /// </summary>
        public string JobIntervalTypeId { get; set; }

        /// <summary>
        /// Required HOD approval
        /// </summary>
        public bool RequiredHODApproval { get; set; }

        /// <summary>
        /// Required office approval
        /// </summary>
        public bool RequiredOfficeApproval { get; set; }

        /// <summary>
        /// Required Hse assesment
        /// </summary>
        public bool HSEAssessment { get; set; }

        /// <summary>
        /// Defines whether job is criticical or not
        /// </summary>
        public bool Criticality { get; set; }

        /// <summary>
        /// Schedule based on id
        /// </summary>
        public string ScheduleBasedOnId { get; set; }

        /// <summary>
        /// Job schedule id
        /// </summary>
        public string JobScheduleId { get; set; }

        /// <summary>
        /// Job class id
        /// </summary>
        public string JobClassId { get; set; }

        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesId { get; set; }

        /// <summary>
        /// Flag to show that the data has been deleted
        /// </summary>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets/Sets the planned job class id
        /// </summary>
        public string PjcId { get; set; }

        /// <summary>
        /// Gets/Sets the planned job description id
        /// </summary>
        public string PjdId { get; set; }

        /// <summary>
        /// Gets/Sets the job indicator type id
        /// </summary>
        public string IndicationtypeId { get; set; }

        /// <summary>
        /// Gets/Sets the job line id
        /// </summary>
        public string PjlId { get; set; }

        /// <summary>
        /// Job interval value
        /// </summary>
        public List<JobIntervalValue> JobIntervalValue { get; set; }

        /// <summary>
        /// Job description
        /// </summary>
        public JobDescription JobDescription { get; set; }
    }
}
