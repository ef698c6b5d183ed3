/*
 * Carries the full definition of a generic job: its ids, class, schedule and schedule basis,
 * approval and assessment flags, interval values, schedule tasks, report form and JSA settings,
 * recommended permits, round parameters, description and additional parameters. It uses types from
 * PlannedMaintenance and from the framework's PMSLibrary data service contracts.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;

namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericJobDetail
    {
        public string PjbId { get; set; }
        public string JobName { get; set; }
        public string PgrId { get; set; }
        public string PjdId { get; set; }
        public string PjcId { get; set; }
        public bool IsDeleted { get; set; }   
        public string JobClassId { get; set; }
        public string JobScheduleId { get; set; }
        public string ScheduleBasedOnId { get; set; }
        public string CbtId { get; set; }
        /// <summary>
        /// A plain bool, so unlike IsCritical on GenericJobDescriptionResponse it cannot be null
        /// and defaults to false.
        /// </summary>
        public bool Criticality { get; set; }
        public bool HSEAssessment { get; set; }
        public bool RequiredOfficeApproval { get; set; }
        public bool RequiredHODApproval { get; set; }
        public string JobIntervalTypeId { get; set; }
        public bool ReportFormRequired { get; set; }
        public bool ReportFormDataMigrationRequired { get; set; }
        /// <summary>
        /// Named in the singular here, while GenericJobDescriptionResponse uses JobIntervalValues;
        /// both hold lists of GenericJobIntervalValue.
        /// </summary>
        public List<GenericJobIntervalValue> JobIntervalValue { get; set; }
        public List<GenericScheduleTask> ScheduleTask { get; set; }
        public string PjlId { get; set; }
        public string FormId { get; set; }
        public string IndicationtypeId { get; set; }
        public bool IsJsaRequired { get; set; }
        public bool IsJsaPermit { get; set; }
        /// <summary>
        /// RecommendedPermitList and Parameters use types from other namespaces, not
        /// GenericRoundJobParameter.
        /// </summary>
        public List<PPMJobParameterMap> RecommendedPermitList { get; set; }
        public List<RoundsJobParameter> Parameters { get; set; }
        public string RoundJobComponentTitle { get; set; }   
        public JobDescription JobDescription { get; set; }
        public bool PJBEFomRequired { get; set; }
        public string PJBOriginSource { get; set; }
        public List<PmsAttributeParameter> AdditionalParameter { get; set; }
    }
}
