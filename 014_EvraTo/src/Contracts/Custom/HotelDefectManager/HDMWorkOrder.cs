/*
 * Describes one planned work order with its job, schedule, approval and responsibility fields,
 * plus three child lists: mapped ranks, mapped spares and intervals. It is a plain data object
 * with no methods, so the pairing of each Id with its display text, such as ResponsibleRankId with
 * ResponsibleRank, holds only if whoever fills it keeps it. HotelDefectJobDetail holds a list of
 * these in WorkOrderDetail.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.HotelDefectManager;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.PlannedMaintenance;

#endregion
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMWorkOrder
    {
        public string VesId { get; set; }

        public string JobId { get; set; }

        public string WorkOrderId { get; set; }

        public string PgrId { get; set; }

        public string JobName { get; set; }

        public string JobTypeId { get; set; }

        public string JobTypeShortCode { get; set; }

        public string JobType { get; set; }

        public string JobIntervalTypeId { get; set; }

        public string JobIntervalType { get; set; }

        public string ScheduleBasedOnId { get; set; }

        public bool IsCritical { get; set; }

        public bool HSEAssessment { get; set; }

        public bool RequiredOfficeApproval { get; set; }

        public bool RequiredHODApproval { get; set; }

        public string ResponsibleDepartmentId { get; set; }

        public string ResponsibleDepartment { get; set; }

        public string ResponsibleRankId { get; set; }

        public string ResponsibleRank { get; set; }

        public string ResponsibleRankShortCode { get; set; }

        public string ApproverRankId { get; set; }

        public string ApproverRank { get; set; }

        public string ApproverRankShortCode { get; set; }

        /// <summary>
        /// The Last fields are nullable and may all be null, while IsCompletedOnce is a separate
        /// plain bool that reads false when unset, and nothing here keeps the two consistent.
        /// </summary>
        public DateTime? LastCompleteDate { get; set; }

        public int? LastRunningHours { get; set; }

        public int? LastRevolution { get; set; }

        public int? LastEvent { get; set; }

        public bool IsDeleted { get; set; }

        public DateTime? NextDueDate { get; set; }

        public string NextDueDateIntervalTypeId { get; set; }

        public string NextDueDateIntervalType { get; set; }

        /// <summary>
        /// MappedRanks, MappedSpares and Intervals start as null rather than empty, so callers
        /// check for null before iterating.
        /// </summary>
        public List<HDMWorkOrderMappedRanks> MappedRanks { get; set; }

        public List<HDMWorkOrderMappedSpares> MappedSpares { get; set; }

        public List<HDMWorkOrderInterval> Intervals { get; set; }

        public string SystemArea { get; set; }

        public string PjlId { set; get; }

        public bool? ReportFormRequired { get; set; }
        public bool ReportFormDataMigrationRequired { get; set; }

        /// <summary>
        /// JobDescription here is a JobDescription object, unlike the string property of the same
        /// name on HDMReportWorkOrder and HotelDefectJobPreview.
        /// </summary>
        public JobDescription JobDescription { get; set; }

        public bool IsCompletedOnce { get; set; }
        #region To show in dashboard drilldown
        public string MlaIndicationTypeId { get; set; }
        #endregion

        #region Component Related HWO
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string Position { get; set; }
        public string ComponentType { get; set; }
        public string Maker { get; set; }
        /// <summary>
        /// The counter flags are nullable here, whereas HDMComponentSearchResponse uses plain bools
        /// with similar names, so a null means no value was given.
        /// </summary>
        public bool? IsRunningHoursCounter { get; set; }
        public bool? IsRevolutionCounter { get; set; }
        public bool? IsEventCounter { get; set; }
        #endregion
    }
}
