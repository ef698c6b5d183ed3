using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// Generic schedule task model.
    /// </summary>
    public class GenericScheduleTask
    {
        /// <summary>
        /// Gets or sets the pjb id.
        /// </summary>
        /// <value>The pjb id.</value>
        public string PjbId { get; set; }

        /// <summary>
        /// Gets or sets the PST id.
        /// </summary>
        /// <value>The pst id.</value>
        public string PstId { get; set; }

        /// <summary>
        /// Gets or sets the scheduling type id.
        /// </summary>
        /// <value>The PTR id.</value>
        public string PtrId { get; set; }

        /// <summary>
        /// Gets or sets the PGR id.
        /// </summary>
        /// <value>The PGR id.</value>
        public string PgrId { get; set; }

        /// <summary>
        /// Gets or sets the name of the job.
        /// </summary>
        /// <value>The name of the job.</value>
        public string JobName { get; set; }

        /// <summary>
        /// Gets or sets the job type id.
        /// </summary>
        /// <value>The job type identifier.</value>
        public string JobTypeId { get; set; }

        /// <summary>
        /// Gets or sets the job type short code.
        /// </summary>
        /// <value>The job type short code.</value>
        public string JobTypeShortCode { get; set; }

        /// <summary>
        /// Gets or sets the job interval type id.
        /// </summary>
        /// <value>The job interval type identifier.</value>
        public string JobIntervalTypeId { get; set; }

        /// <summary>
        /// Gets or sets the type of the job interval.
        /// </summary>
        /// <value>The type of the job interval.</value>
        public string JobIntervalType { get; set; }

        /// <summary>
        /// Gets or sets the job class id.
        /// </summary>
        /// <value>The job class identifier.</value>
        public string JobClassId { get; set; }

        /// <summary>
        /// Gets or sets the job schedule id.
        /// </summary>
        /// <value>The job schedule identifier.</value>
        public string JobScheduleId { get; set; }

        /// <summary>
        /// Gets or sets the schedule based on id.
        /// </summary>
        /// <value>The schedule based on identifier.</value>
        public string ScheduleBasedOnId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [job hse assessment].
        /// </summary>
        /// <value><c>true</c> if [job hse assessment]; otherwise, <c>false</c>.</value>
        public bool HSEAssessment { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether required office approval.
        /// </summary>
        /// <value><c>true</c> if required office approval; otherwise, <c>false</c>.</value>
        public bool RequiredOfficeApproval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether required HOD approval.
        /// </summary>
        /// <value><c>true</c> if required HOD approval; otherwise, <c>false</c>.</value>
        public bool RequiredHODApproval { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is critical.
        /// </summary>
        /// <value><c>true</c> if this instance is critical; otherwise, <c>false</c>.</value>
        public bool IsCritical { get; set; }

        /// <summary>
        /// Gets or sets the name of the resposible department id.
        /// </summary>
        /// <value>The name of the resposible department id.</value>
        public string ResponsibleDepartmentId { get; set; }

        /// <summary>
        /// Gets or sets the name of the resposible department.
        /// </summary>
        /// <value>The name of the resposible department.</value>
        public string ResponsibleDepartment { get; set; }

        /// <summary>
        /// Gets or sets the resposible rank id.
        /// </summary>
        /// <value>The resposible rank id.</value>
        public string ResponsibleRankId { get; set; }

        /// <summary>
        /// Gets or sets the resposible rank.
        /// </summary>
        /// <value>The resposible rank.</value>
        public string ResponsibleRank { get; set; }

        /// <summary>
        /// Gets or sets the responsible rank short code.
        /// </summary>
        /// <value>The responsible rank short code.</value>
        public string ResponsibleRankShortCode { get; set; }

        /// <summary>
        /// Gets or sets the approver rank id.
        /// </summary>
        /// <value>The approver rank id.</value>
        public string ApproverRankId { get; set; }

        /// <summary>
        /// Gets or sets the approver rank.
        /// </summary>
        /// <value>The approver rank.</value>
        public string ApproverRank { get; set; }

        /// <summary>
        /// Gets or sets the approver rank short code.
        /// </summary>
        /// <value>The approver rank short code.</value>
        public string ApproverRankShortCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value><c>true</c> if this instance is deleted; otherwise, <c>false</c>.</value>
        public bool IsDeleted { get; set; }

        /// <summary>
        /// Gets or sets the task mapped ranks.
        /// </summary>
        /// <value>The task mapped ranks.</value>
        public List<GenericScheduleTaskMappedRank> TaskMappedRanks { get; set; }

        /// <summary>
        /// Gets or sets the task spare part.
        /// </summary>
        /// <value>The task spare part.</value>
        public List<GenericScheduleTaskSparePart> TaskSparePart { get; set; }

        /// <summary>
        /// Gets or sets the task interval value.
        /// </summary>
        /// <value>The task interval value.</value>
        public List<GenericScheduleTaskIntervalValue> TaskIntervalValue { get; set; }

        /// <summary>
        /// Gets or sets the name of the system area.
        /// </summary>
        /// <value>The name of the system area.</value>
        public string SystemArea { get; set; }

        /// <summary>
        /// Gets or sets the job type.
        /// </summary>
        /// <value>The job type.</value>
        public string JobType { get; set; }

        /// <summary>
        /// Gets or sets the CBT id.
        /// </summary>
        /// <value>The CBT id.</value>
        public string CbtId { get; set; }

        /// <summary>
        /// Gets or sets the PJC id.
        /// </summary>
        /// <value>The PJC id.</value>
        public string PjcId { get; set; }

        /// <summary>
        /// Gets or sets the PJL id.
        /// </summary>
        /// <value>The PJL id.</value>
        public string PjlId { get; set; }

        /// <summary>
        /// Gets or sets the job interval values.
        /// </summary>
        /// <value>The job interval values.</value>
        public List<GenericJobIntervalValue> JobIntervalValues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [report form required].
        /// </summary>
        /// <value><c>true</c> if [report form required]; otherwise, <c>false</c>.</value>
        public bool? ReportFormRequired { get; set; }

        /// <summary>
        /// Flag to maintain if data migration is required on the first collection.
        /// </summary>
        public bool ReportFormDataMigrationRequired { get; set; }

        /// <summary>
        /// Gets or sets the job description.
        /// </summary>
        /// <value>The job description.</value>
        public JobDescription JobDescription { get; set; }

        /// <summary>
        /// Gets or sets the CBM task parameter value.
        /// </summary>
        /// <value>The CBM task parameter value.</value>
        public List<CBMTaskParameterValue> CBMTaskParameterValue { get; set; }

        /// <summary>
        /// Gets or sets the source id.
        /// </summary>
        /// <value>The source id.</value>
        public string MlaSourceId { get; set; }

        /// <summary>
        /// Gets or sets the group id.
        /// </summary>
        /// <value>The group id.</value>
        public string GrdId { get; set; }

        /// <summary>
        /// Gets or sets the name of the group.
        /// </summary>
        /// <value>The name of the group.</value>
        public string GrdName { get; set; }


        /// <summary>
        /// Gets or sets the co id.
        /// </summary>
        /// <value>The Company id.</value>
        public string CmpId { get; set; }

        /// <summary>
        /// Task Tag Id
        /// </summary>
        public string TtcId { get; set; }

        /// <summary>
        /// Gets or sets the name of the template.
        /// </summary>
        /// <value>The name of the template.</value>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or sets the type of the CBM.
        /// </summary>
        /// <value>The type of the CBM.</value>
        public string CBMType { get; set; }

        /// <summary>
        /// Gets or sets the source id.
        /// </summary>
        /// <value>The source id.</value>
        public string MlaIndicationTypeId { get; set; }

        /// <summary>
        /// Gets or sets the jsa required.
        /// </summary>
        /// <value>The jsa required.</value>
        public bool JsaRequired { get; set; }

        /// <summary>
        /// Gets or sets the jsa permit required.
        /// </summary>
        /// <value>The jsa permit required.</value>
        public bool JsaPermitRequired { get; set; }

        /// <summary>
        /// Gets or sets the mapped jsa id.
        /// </summary>
        /// <value>The mapped jsa id.</value>
        public string MappedJsaId { get; set; }

        /// <summary>
        /// Gets or sets the recommonded permit list.
        /// </summary>
        /// <value>The recommonded permit list.</value>
        public List<WorkOrderPermitParameter> RecommondedPermitList { get; set; }

        /// <summary>
        /// Gets or sets the round job parameters.
        /// </summary>
        /// <value>The round job parameters.</value>
        public List<GenericRoundJobParameter> RoundJobParameters { get; set; }

        /// <summary>
        /// Gets or sets the name of the component.
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Gets or sets the name of the maker.
        /// </summary>
        public string MakerName { get; set; }
    }
}
