using System;
using System.Collections.Generic;
using TaskIntervalValue = EvraTo.Contracts.Custom.PlannedMaintenance.TaskIntervalValue;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Framework.Common.Model.Marine.PMSWorkBasket
{

    /// <summary>
    /// Neither member is initialised, so each stays null until assigned. Readers must handle null
    /// as well as an empty list.
    /// </summary>
    public class PmsDashboardResponse
    {
        public PMSHeaderDetail PlannedMaintenanceHeaderDetail { get; set; }
        public List<MaintenanceDashboardResponse> PlannedMaintenanceVesselResponse { get; set; }
    }
    /// <summary>
    /// Completed and rescheduled items arrive as two separate lists with no initialiser, so either
    /// one can be null independently of the other.
    /// </summary>
    public class PendingReviewWorkOrderResponse
    {
        public List<CompletedWorkOrderDetail> CompletedWorkOrdersToReview { get; set; }
        public List<RescheduleWODetailForApproval> RescheduledWorkOrdersToReview { get; set; }
    }
    public class ReportedJobs
    {
        public string VesId { get; set; }
        public DateTime? Date { get; set; }
        /// <summary>
        /// Count is non-nullable and defaults to 0, while Date is nullable. A row built without a
        /// count reads as zero jobs.
        /// </summary>
        public int Count { get; set; }
    }
    /// <summary>
    /// This type and RescheduleWODetailForApproval share VesId, VesselName, PwoId, PtrId, PstId,
    /// PjbId, JobName, ComponentName, JobStatusId, DueDate and MlaIdIndicationType, each with the
    /// same name and type. Code reading both review lists can rely on those names, and renaming one
    /// on either side breaks that match.
    /// </summary>
    public class CompletedWorkOrderDetail
    {
        /// <summary>
        /// Gets or sets identity of VESSEL
        /// </summary>
        public string VesId { get; set; }
        /// <summary>
        /// Gets or sets Vessel name
        /// </summary>
        public string VesselName { get; set; }
        /// <summary>
        /// Gets or sets PlannedMaintenance SystemTree identity
        /// </summary>
        public string PstId { get; set; }
        /// <summary>
        /// Gets or sets PlannedMaintenance WorkOrder identity
        /// </summary>
        public string PwoId { get; set; }
        /// <summary>
        /// Gets or sets PlannedMaintenance Ta identity
        /// </summary>
        public string PtrId { get; set; }
        public string PjbId { get; set; }
        /// <summary>
        /// Gets or sets Drill WorkOrder identity
        /// </summary>
        public string DwoId { get; set; }
        public string JobName { get; set; }
        public string ComponentName { get; set; }
        public string JobStatusId { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Gets or sets completed date
        /// </summary>
        public DateTime? CompletedDate { get; set; }
        public string MlaIdIndicationType { get; set; }
    }
    public class RescheduleWODetailForApproval
    {
        /// <summary>
        /// Gets or sets identity of VESSEL
        /// </summary>
        public string VesId { get; set; }
        /// <summary>
        /// Gets or sets Vessel name
        /// </summary>
        public string VesselName { get; set; }
        public string PwoId { get; set; }
        public string PtrId { get; set; }
        public string PstId { get; set; }
        public string PjbId { get; set; }
        public string PgrId { get; set; }
        public string JobName { get; set; }
        public string ComponentName { get; set; }
        public string JobStatusId { get; set; }
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// The due, from, to and requested dates are independent nullable values. Nothing in this
        /// type keeps a From date on or before its To date, and any comparison against a null date
        /// is false.
        /// </summary>
        public DateTime? FromDueDate { get; set; }
        public DateTime? ToDueDate { get; set; }
        public DateTime? RequestedFromDueDate { get; set; }
        public DateTime? RequestedToDueDate { get; set; }
        /// <summary>
        /// Null is not zero here. RescheduleCount + 1 stays null when the count was never set, and
        /// RescheduleCount &gt; 0 is false. Code that counts reschedules needs GetValueOrDefault()
        /// to start from 0.
        /// </summary>
        public int? RescheduleCount { get; set; }
        public bool IsCritical { get; set; }
        public string PorId { get; set; }
        public string PorRequestId { get; set; }
        public string Reason { get; set; }
        public string Comment { get; set; }
        public string RescheduleTypeId { get; set; }
        public string RescheduleStatusId { get; set; }
        public string PjiId { get; set; }
        public string IntervalShortName { get; set; }
        public string IntervalName { get; set; }
        public string RescheduleRequestNumber { get; set; }
        public int? OriginalFromIntervalValue { get; set; }
        public int? OriginalToIntervalValue { get; set; }
        public string MlaIdIndicationType { get; set; }
    }
    public class WorkOrderInsufficientSparesResponse
    {
        public string PtsId { get; set; }
        public string VesselInventoryId { get; set; }
        public string PartId { get; set; }
        public string PartName { get; set; }
        public string MakerReferenceNumber { get; set; }
        public string DrawingPosition { get; set; }
        /// <summary>
        /// Both quantities are nullable, and C# lifted comparison gives false when either side is
        /// null. With QuantityROB null and QuantityRequired 3, QuantityROB &lt; QuantityRequired is
        /// false, so a shortfall test written that way does not flag the part. QuantityRequired -
        /// QuantityROB is also null, not 3.
        /// </summary>
        public int? QuantityROB { get; set; }
        public int? QuantityRequired { get; set; }
        /// <summary>
        /// Unlike IsCritical on the reschedule types, this flag is nullable, so null is a third
        /// state. Copying it into a plain bool needs an explicit choice, and GetValueOrDefault()
        /// reads null as false.
        /// </summary>
        public bool? IsCritical { get; set; }
        public int? PendingOrderCount { get; set; }
        public string PstId { get; set; }
        public string WorkOrderId { get; set; }
        public string JobName { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public DateTime? DueDate { get; set; }
        public string JobTypeId { get; set; }
        public string JobTypeShortCode { get; set; }
        public string JobType { get; set; }
    }

    public class PMSRescheduleRulesRequest
    {
        public string VesselId { get; set; }
        public bool IsCritical { get; set; }
        /// <summary>
        /// IsCritical is a plain bool, so an omitted criticality reads as false. An omitted
        /// IntervalValue stays null.
        /// </summary>
        public int? IntervalValue { get; set; }
        public string IntervalTypeId { get; set; }
        public string JobIntervalTypeId { get; set; }
        public string PwoId { get; set; }
    }
    /// <summary>
    /// DueDate and DueInterval are the only non-nullable schedule fields here. When unset they read
    /// as DateTime.MinValue and 0, so "no due date" cannot be told apart from a date set to
    /// MinValue. The counter and meter readings stay nullable, so null means not recorded while 0
    /// is a real reading. None of the lists is initialised, so each is null until assigned.
    /// </summary>
    public class FluidAnalysisReportWorkOrder
    {
        /// <summary>
        /// Gets or sets vessel identity
        /// </summary>
        public string VesId { get; set; }
        /// <summary>
        /// Gets or sets worked date of the work order
        /// </summary>
        public DateTime? WorkDoneDate { get; set; }
        /// <summary>
        /// Gets or sets PlannedMaintenance SystemTree identity
        /// </summary>
        public string PstId { get; set; }
        /// <summary>
        /// Gets or sets PlannedMaintenance WorkOrder identity
        /// </summary>
        public string PwoId { get; set; }
        /// <summary>
        /// Gets or sets link detail with inventory,purchase,moc and cbm record
        /// </summary>
        public List<VesModuleAssociationDetail> LinkDetailList { get; set; }
        /// <summary>
        /// Gets or sets remarks
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// Gets or sets workorder name
        /// </summary>
        public string WorkOrderName { get; set; }
        /// <summary>
        /// Gets or sets workorder history identity
        /// </summary>
        public string WorkOrderHistoryId { get; set; }
        /// <summary>
        /// Gets or sets counter reading
        /// </summary>
        public int? CounterReading { get; set; }
        /// <summary>
        /// Gets or sets counter revolution reading
        /// </summary>
        public int? CounterRevolutionsReading { get; set; }
        /// <summary>
        /// Gets or sets counter events reading
        /// </summary>
        public int? CounterEventsReading { get; set; }
        /// <summary>
        /// Gets or sets identity of job schedule
        /// </summary>
        public string JsaJobId { get; set; }
        /// <summary>
        /// Gets or sets running hours meter reading
        /// </summary>
        public int? RunningHoursMeterReading { get; set; }
        /// <summary>
        /// Gets or sets revolutions meter reading
        /// </summary>
        public int? RevolutionsMeterReading { get; set; }
        /// <summary>
        /// Gets or sets events meter reading
        /// </summary>
        public int? EventsMeterReading { get; set; }
        /// <summary>
        /// Gets or sets work order due date
        /// </summary>
        public DateTime DueDate { get; set; }
        /// <summary>
        /// Gets or sets due interval
        /// </summary>
        public int DueInterval { get; set; }
        /// <summary>
        /// Gets or sets job planned task/drill identity
        /// </summary>
        public string PtrId { get; set; }
        /// <summary>
        /// Gets or sets identity of job interval
        /// </summary>
        public string JobIntervalId { get; set; }
        /// <summary>
        /// Gets or sets whether job has running hours counter or not
        /// </summary>
        public bool HasRunningHoursCounter { get; set; }
        /// <summary>
        /// Gets or sets whether job has event counter or not
        /// </summary>
        public bool HasEventCounter { get; set; }
        /// <summary>
        /// Gets or sets whether job has revolutions counter or not
        /// </summary>
        public bool HasRevolutionCounter { get; set; }
        /// <summary>
        /// Gets or sets job interval values list
        /// </summary>
        public List<TaskIntervalValue> JobIntervalValues { get; set; }
        /// <summary>
        /// Gets or sets due date interval type
        /// </summary>
        public string DueDateIntervalTypeId { get; set; }
        /// <summary>
        /// Gets or sets whether job belongs to calendar based or not
        /// </summary>
        public bool IsCalenderBased { get; set; }
        /// <summary>
        /// Gets or sets job meter mode
        /// </summary>
        public string MeterMode { get; set; }
        /// <summary>
        /// Gets or sets job identity
        /// </summary>
        public string PjbId { get; set; }
        /// <summary>
        /// Gets or sets system area identity
        /// </summary>
        public string SystemAreaId { get; set; }
        /// <summary>
        /// Gets or sets cbm task type identity
        /// </summary>
        public string CbtId { get; set; }
        /// <summary>
        /// Gets or sets job type identity
        /// </summary>
        public string JobTypeId { get; set; }
        /// <summary>
        /// Gets or sets the job type description
        /// </summary>
        public string JobType { get; set; }
        /// <summary>
        /// Gets or sets vessel job description
        /// </summary>
        public string VesselJobDescription { get; set; }
        /// <summary>
        /// Gets or sets job guidelines
        /// </summary>
        public string JobGuidelineText { get; set; }
        /// <summary>
        /// Gets or sets job description
        /// </summary>
        public string JobDescription { get; set; }
        /// <summary>
        /// Gets or sets due date interval type
        /// </summary>
        public string DueDateIntervalType { get; set; }
        /// <summary>
        /// Gets or sets status identity
        /// </summary>
        public string StatusId { get; set; }
        /// <summary>
        /// Gets or sets job meter mode identity
        /// </summary>
        public string MlaIdMeterMode { get; set; }
        /// <summary>
        /// Gets or sets job name
        /// </summary>
        public string JobName { get; set; }
        /// <summary>
        /// Gets or sets system area of the job
        /// </summary>
        public string SystemArea { get; set; }
        /// <summary>
        /// Gets or sets component name of the job
        /// </summary>
        public string ComponentName { get; set; }
        /// <summary>
        /// Gets or sets whether job requires to seek office approval or not
        /// </summary>
        public bool OfficeApprovalRequired { get; set; }
        /// <summary>
        /// Gets or sets whether job requires to complete hse assessment or not
        /// </summary>
        public bool HSEAssessmentRequired { get; set; }
        /// <summary>
        /// Gets or sets vessel reschedule request identity
        /// </summary>
        public string PorId { get; set; }
        /// <summary>
        /// Gets or sets identity of vessel reschedule for guid
        /// </summary>
        public string ReschedulePorId { get; set; }
        /// <summary>
        /// Gets or sets identity of po reschedule request for guid
        /// </summary>
        public string ReschedulePorRequestId { get; set; }
        /// <summary>
        /// Gets or sets cbm task type of the job
        /// </summary>
        public string CbmTaskType { get; set; }
        /// <summary>
        /// Gets or sets fluid analysis land identity
        /// </summary>
        public string LfdId { get; set; }
        /// <summary>
        /// Gets or sets fluid analysis report oil condition 
        /// </summary>
        public string OilCondition { get; set; }
        /// <summary>
        /// Gets or sets fluid analysis report received date
        /// </summary>
        public DateTime? ReportReceivedDate { get; set; }
        /// <summary>
        /// Gets or sets fluid analysis cbm values
        /// </summary>
        public List<WorkOrderHistoryCBMValue> WorkOrderHistoryCBMValues { get; set; }
        /// <summary>
        /// Gets or sets triggered jobs
        /// </summary>
        public List<JobsToTrigger> TriggeredJobs { get; set; }
        public string CmpId { get; set; }
        public string GrdId { get; set; }
        public string MlaSourceId { get; set; }
    }

    public class HseRiskDetailRequest
    {
        public string PstId { get; set; }
        public string VesId { get; set; }
        public string VlkSourceId { get; set; }
        public string SourceId { get; set; }
        /// <summary>
        /// The element type is HseRiskDetailResponse, so changes to that response type also change
        /// what this request carries.
        /// </summary>
        public List<HseRiskDetailResponse> HseRiskList { get; set; }
    }

    public class FluidAnalysisLandedItemsDetailRequest
    { 
        public string VesId { get; set; }
        public string PwhId { get; set; }
        public string LfdId { get; set; }
        /// <summary>
        /// A null LfiIds and an empty list are distinct values. List&lt;string&gt; also accepts
        /// duplicate identifiers, and nothing here removes them.
        /// </summary>
        public List<string> LfiIds { get; set; }
    }

    public class RescheduleViaMocAssociatedJobsRequest
    {
        public string VesselId { get; set; }
        public string PtrId { get; set; }
    }

    public class RescheduleViaMocAssociatedJobsResponse
    {
        public string WorkOrderId { get; set; }
        public string PstId { get; set; }
        public string ComponentId { get; set; }
        public string SystemAreaId { get; set; }
        public string ComponentName { get; set; }
        public string JobId { get; set; }
        public string JobName { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public string JobTypeId { get; set; }
        public string JobTypeShortCode { get; set; }
        public string JobTypeDescription { get; set; }
        public string ResponsibleRankId { get; set; }
        public string ResponsibleRankShortCode { get; set; }
        public string ResponsibleRankDescription { get; set; }
        public DateTime? DueDate { get; set; }
        public DateTime? ToDueDate { get; set; }
        public string IntervalTypeId { get; set; }
        public int? IntervalValue { get; set; }
        public int? ToIntervalValue { get; set; }
        public string IntervalShortCode { get; set; }
        public string IntervalDescription { get; set; }
        public int? LeftHours { get; set; }
        public int? RescheduleCount { get; set; }
        public bool IsCritical { get; set; }
        public bool CanRescheduleWO { get; set; }
        public string PorId { get; set; }
        public string PorRequestId { get; set; }
        public string RescheduleType { get; set; }
        public string RescheduleStatusId { get; set; }
        public string RescheduleStatusShortCode { get; set; }
        public string RescheduleStatusDescription { get; set; }
        /// <summary>
        /// The original, requested and approved values are each nullable on their own. A row can
        /// carry a requested value with no approved one, and nothing in the type orders them.
        /// </summary>
        public int? OriginalInterval { get; set; }
        public int? RequestedInterval { get; set; }
        public int? ApprovedInterval { get; set; }
        public int? OriginalFromInterval { get; set; }
        public int? RequestedFromInterval { get; set; }
        public int? ApprovedFromInterval { get; set; }
        public DateTime? OriginalDueDate { get; set; }
        public DateTime? RequestedDueDate { get; set; }
        public DateTime? ApprovedDueDate { get; set; }
        public DateTime? OriginalFromDueDate { get; set; }
        public DateTime? RequestedFromDueDate { get; set; }
        public DateTime? ApprovedFromDueDate { get; set; }
        public bool IsDeleted { get; set; }
        public string ComponentPosition { get; set; }
        public string ComponentMaker { get; set; }
        public string ComponentModel { get; set; }
        public string ComponentClassCode { get; set; }
        public DateTime? WorkDoneDate { get; set; }
        public DateTime? ClosedDate { get; set; }
        public string PwhId { get; set; }
    }

    public class RescheduleWorkOrderViaMocDetail
    {
        public string VesselId { get; set; }
        public string WorkOrderId { get; set; }
        public string ComponentId { get; set; }
        public string ReasonForChange { get; set; }
        public string MocId { get; set; }
        public DateTime? NextDueDate { get; set; }
        public string WorkOrderName { get; set; }
        /// <summary>
        /// The list reuses RescheduleViaMocAssociatedJobsResponse as its element type. Any member
        /// added to or renamed on that response also changes the shape of this request.
        /// </summary>
        public List<RescheduleViaMocAssociatedJobsResponse> AssociatedJobsToReschedule { get; set; }
    }

    /// <summary>
    /// The value and both limits are nullable, so a range check such as PhcValue &gt; MaximumValue
    /// is false whenever either side is null. A value of 12.5 against a null maximum passes as
    /// within range. PhcDeleted is a plain bool, so an unset flag reads as false.
    /// </summary>
    public class WorkOrderHistoryCBMValue
    {
        /// <summary>
        /// Gets or sets workorder history cbm value identity
        /// </summary>
        public string PhcId { get; set; }

        /// <summary>
        /// Gets or sets identity of cbm task value
        /// </summary>
        public string CtvId { get; set; }

        /// <summary>
        /// Gets or sets the unit
        /// </summary>
        public string PhcUnit { get; set; }

        /// <summary>
        /// Gets or sets the value of cbm
        /// </summary>
        public decimal? PhcValue { get; set; }

        /// <summary>
        /// Gets or sets whether record is deleted or not
        /// </summary>
        public bool PhcDeleted { get; set; }

        /// <summary>
        /// Gets or sets cbm parameter name
        /// </summary>
        public string ParameterName { get; set; }

        /// <summary>
        /// Gets or sets cbm minimum value
        /// </summary>
        public decimal? MinimumValue { get; set; }

        /// <summary>
        /// Gets or sets cbm maximum value
        /// </summary>
        public decimal? MaximumValue { get; set; }
    }
}
