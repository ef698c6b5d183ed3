/*
 * Plain data contracts for planned-maintenance features: inventory stock and locations, job
 * definitions and intervals, linked findings and hazard occurrences, spare moves, maintenance
 * attribute lookups and order-line history. The classes hold no logic and are read and written
 * through Newtonsoft.Json, which the converter attributes here depend on. Several of them nest
 * inside one another: interval rows sit inside jobs and job searches, location trees contain
 * themselves, and some requests carry response objects back. Nullable value types let a value be
 * absent, while plain int, bool, decimal, enum and DateTime members take their default when a
 * payload leaves them out, and list members start as null because none has an initializer.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Stock record for one part. It holds the criticality flags, minimum levels and on-hand
	/// counts, plus current and adjusted figures for new, reconditioned and used stock, so one
	/// object carries both states.
	/// </summary>
	public class InventoryDetailResponse
	{
		public string VivId { get; set; }
		public string ComponentId { get; set; }
		public string ComponentName { get; set; }
		public string VesselInventoryName { get; set; }
		/// <summary>
		/// The criticality flags are bool?, so null (not provided) stays distinct from an explicit
		/// false.
		/// </summary>
		public bool? IsTechnicalCritical { get; set; }
		public bool? IsOperationalCritical { get; set; }
		public string MakerReferenceNumber { get; set; }
		public string DrawingPosition { get; set; }
		public string PlateSheetNumber { get; set; }
		public string MeasurementUnit { get; set;}
		/// <summary>
		/// Minimum levels and counts are int?, but the two totals further down are long?; assigning
		/// a total to an int member needs an explicit cast, which cannot hold values above
		/// int.MaxValue.
		/// </summary>
		public int? MinimumStock { get; set; }
		public int? TechnicalMinimumStock { get; set; }
		public int? OperationalMinimumStock { get; set; }
		public int? RecommendedROB { get; set; }
		public int? RemainingOnBoard { get; set; }
		public bool? IsCritical { get; set; }
		public int? MinimumReorderLevel { get; set; }
		public string PilId { get; set; }
		public string PltId { get; set; }
		/// <summary>
		/// New, reconditioned and used stock each pair a current count with an Adjust value; the
		/// single AdjustComment below is shared by all three adjustments.
		/// </summary>
		public int? NewInventoryStock { get; set; }
		public int? AdjustNewInventoryStock { get; set; }
		public int? ReconditionedInventoryStock { get; set; }
		public int? AdjustReconditionedInventoryStock { get; set; }
		public int? UsedInventoryStock { get; set; }
		public int? AdjustUsedInventoryStock { get; set; }
		public string AdjustComment { get; set; }
		public long? TotalQuantity { get; set; }
		public long? TotalLocationStock { get; set; }
		/// <summary>
		/// Reconditioned and used stock each have their own PIL id here, alongside PilId.
		/// </summary>
		public string ReconditionedPilId { get; set; }
		public string UsedStockPilId { get; set; }
		public string LocationName { get; set; }
        public int? PendingOrders { get; set; }
    }
	
	/// <summary>
	/// Description text and guideline text, each with its own id; MaintenanceJob embeds one of
	/// these as its JobDescription.
	/// </summary>
	public class JobDescription
	{
		public string PjdId { get; set; }
		public string Description { get; set; }
		public string PgtId { get; set; }
		public string GuidelineText { get; set; }
    }

	/// <summary>
	/// IsDeleted is a plain bool, so a payload that omits it reads as false; PigId uses the same
	/// key name as the group nodes in LocationGroupTree.
	/// </summary>
	public class InventoryLocationDetail
	{
		public string PltId { get; set; }
		public string VesId { get; set; }
		public string LocationDescription { get; set; }
		public bool IsDeleted { get; set; }
		public string PigId { get; set; }
	}

	/// <summary>
	/// JobDueDate and QuantityRequired are not nullable, so a missing value deserializes as
	/// DateTime.MinValue and 0, not as null.
	/// </summary>
	public class InventoryRequiredInJobDetail
	{
		public string JobName { get; set; }
		public DateTime JobDueDate { get; set; }
		public int QuantityRequired { get; set; }
	}

	/// <summary>
	/// Per-location breakdown of one part's stock. Each of the three quantities sits beside its own
	/// PIL id, PltId names the location, and LocationHierarchy gives its path as text.
	/// </summary>
	public class InventoryStockDetails
	{
		public string LocationName { get; set; }
		public int? NewStockQuantity { get; set; }
		public int? ReconditionedQuantity { get; set; }
		public int? UsedStockQuantity { get; set; }
		public string PilIdNew { get; set; }
		public string PilIdReconditioned { get; set; }
		public string PilIdUsedNoValue { get; set; }
		public string PltId { get; set; }
		public string LocationHierarchy { get; set; }

	}


	/// <summary>
	/// Mapping of one job (PjbId) to a list of component ids, together with its schedule, approval
	/// and department settings, interval values and last counter readings.
	/// </summary>
	public class JobComponentMappingDetail
	{
        public string PjbId { get; set; }
		public string JobName { get; set; }
		public string JobTypeName { get; set; }
        public string JobIntervalTypeName { get; set; }
        public string PgrId { get; set; }
		public List<string> ComponentIds { get; set; }
		public string VesselId { get; set; }
		public string JobClassId { get; set; }
		public string JobScheduleId { get; set; }
		public string ScheduleBasedOnId { get; set; }
		public string PjcId { get; set; }
		public bool? Criticality { get; set; }
		public bool? HSEAssessment { get; set; }
		public bool? RequiredOfficeApproval { get; set; }
		public bool? RequiredHODApproval { get; set; }
		public string JobIntervalTypeId { get; set; }
		public DateTime? LastCompleteDate { get; set; }
		public string ResponsibleDepartmentId { get; set; }
		public string ResponsibleDepartment { get; set; }
		public string ResponsibleRankId { get; set; }
		public string ResponsibleRank { get; set; }
		public string ResponsibleRankShortCode { get; set; }
		public string CbtId { get; set; }
		/// <summary>
		/// These JSA flags are bool? here but plain bool in JobDetail, so copying from this class
		/// into JobDetail needs a rule for what null becomes.
		/// </summary>
		public bool? IsJsaRequired { get; set; }
		public bool? IsJsaPermit { get; set; }
		/// <summary>
		/// ComponentIds and TaskIntervalValues are null, not empty, when not supplied, so code must
		/// check them before iterating.
		/// </summary>
		public List<TaskIntervalValue> TaskIntervalValues { get; set; }
		public ScheduleTaskExtraInfo ExtraInfo { get; set; }
		public string MlaIndicationTypeId { get; set; }
		/// <summary>
		/// The last counter readings are nullable, so a component with no recorded reading carries
		/// null rather than zero.
		/// </summary>
		public int? LastRunningHours { get; set; }
		public int? LastRevolutions { get; set; }
		public int? LastEvents { get; set; }
	}

	/// <summary>
	/// Search filter for jobs on one vessel; IsFullTextSearch and RequiredJobInterval default to
	/// false when the request omits them.
	/// </summary>
	public class JobDescriptionRequest
	{
		public string VesselId { get; set; }
		public string JobName { get; set; }
		public bool IsFullTextSearch { get; set; }
		public string JobTypeId { get; set; }
		public string JobDescriptionKeyword { get; set; }
		public bool RequiredJobInterval { get; set; }
	}

	/// <summary>
	/// Job search result; JobIntervalValues holds the same JobIntervalValue rows that
	/// JobIntervalDetail and MaintenanceJob carry.
	/// </summary>
	public class JobDescriptionResponse
	{
		public string JobId { get; set; }
		public string JobName { get; set; }
		public string JobDescriptionId { get; set; }
		public string JobDescription { get; set; }
		public string JobType { get; set; }
        public string JobGuidelineTemplateId { get; set; }
        public string JobGuidelineTemplateText { get; set; }
		public string JobIntervalTypeId { get; set; }
		public string JobIntervalType { get; set; }
		public bool? ApproverRequired { get; set; }
        public bool? IsCritical { get; set; }
        public List<JobIntervalValue> JobIntervalValues { get; set; }
	}

	/// <summary>
	/// Read model of one job with its mapped components. No JsonProperty attributes are present, so
	/// JSON keys use the property names exactly as written, including JobGiudelineText.
	/// </summary>
	public class JobDetail
	{
		public string JobId { get; set; }
		public string JobName { get; set; }
		public string JobGiudelineText { get; set; }
		public string JobDescription { get; set; }
		public string JobSchedule { get; set; }
		public string JobScheduleBasedOn { get; set; }
		public bool? IsJobCritical { get; set; }
		public bool? IsHSEAssessmentRequired { get; set; }
		public bool? IsApproverRequired { get; set; }
		public bool? IsOfficeApprovalRequired { get; set; }
		public List<MappedComponentDetail> MappedComponentDetail { get; set; }
		public bool IsJsaRequired { get; set; }
		public bool IsJsaPermit { get; set; }
	}

	/// <summary>
	/// Both dates are nullable, so an entry can carry a due date with no complete date.
	/// </summary>
	public class JobHistoryDetail
	{
		public DateTime? WorkOrderDueDate { get; set; }
		public DateTime? WorkOrderCompleteDate { get; set; }
	}

	/// <summary>
	/// Groups the interval values of one job (PjbId) with the ids of the components mapped to it.
	/// </summary>
	public class JobIntervalDetail
	{
		public string PjbId { get; set; }
		public List<string> MappedComponentIds { get; set; }
		public List<JobIntervalValue> JobIntervalValue { get; set; }
	}

	/// <summary>
	/// One interval row. IntervalValue and ToIntervalValue are both nullable, so either end can be
	/// missing, while IsCalendarBased and IsDeleted read as false when omitted.
	/// </summary>
	public class JobIntervalValue
	{
		public string PjvId { get; set; }
		public string PjbId { get; set; }
		public string PjiId { get; set; }
		public int? IntervalValue { get; set; }
		public int? ToIntervalValue { get; set; }
		public bool IsCalendarBased { get; set; }
		public bool IsDeleted { get; set; }
		public string IntervalType { get; set; }
		public string EventDescription { get; set; }
	}

	/// <summary>
	/// Lookup key for findings on a component; it has the same shape as
	/// LinkedHazoccForComponentRequest.
	/// </summary>
	public class LinkedFindingForComponentRequest
	{
		public string VesselId { get; set; }
		public string ComponentId { get; set; }
		public string ParentComponentId { get; set; }
    }

	public class LinkedFindingForComponentResponse
	{
		public string VstId { get; set; }
		public string VrpId { get; set; }
		public string InspectionType { get; set; }
		public DateTime? InspectionDoneDate { get; set; }
		public string FindingId { get; set; }
		public string FindingVesRefNo { get; set; }
		public string FindingInspRefNo { get; set; }
		public string FindingDescription { get; set; }
		public DateTime? FindingDueDate { get; set; }
		public DateTime? FindingClearDate { get; set; }
		/// <summary>
		/// The link flags and action counts are non-nullable, so absent values become false and 0.
		/// </summary>
		public bool IsDefectLinked { get; set; }
		public bool IsRequisitionLinked { get; set; }
		public string ComponentId { get; set; }
		public string ComponentName { get; set; }
        public int ManageActionCount { get; set; }
        public int ClearedActionCount { get; set; }
	}

	public class LinkedHazoccForComponentRequest
	{
		public string VesselId { get; set; }
		public string ComponentId { get; set; }
		public string ParentComponentId { get; set; }
	}

	/// <summary>
	/// Hazard occurrence row. The parent report type, category, classification, status and severity
	/// each come as an id with its display text beside it.
	/// </summary>
	public class LinkedHazoccForComponentResponse
	{
		public string ImrId { get; set; }
		public string ParentReportTypeId { get; set; }
		public string ParentReportType { get; set; }
		public string CategoryTypeId { get; set; }
		public string CategoryType { get; set; }
		public string ClassificationId { get; set; }
		public string Classification { get; set; }
		public string StatusId { get; set; }
		public string StatusDescription { get; set; }
		public string SeverityId { get; set; }
		public string Severity { get; set; }
		public string ReferenceNumber { get; set; }
		public DateTime? OccurrenceDate { get; set; }
		public DateTime? ReportDate { get; set; }
		public string ReportDescription { get; set; }
		public string ComponentId { get; set; }
		public string ComponentName { get; set; }
    }

	/// <summary>
	/// Filter for counting locations. LocationGroupIds stays null unless it is sent, which differs
	/// from an empty list, and IsUnmappedLocation defaults to false.
	/// </summary>
	public class LocationCountRequest
	{
		public string VesselId { get; set; }
		public string SearchParameter { get; set; }
		public List<string> LocationGroupIds { get; set; }
		public bool IsUnmappedLocation { get; set; }
	}

	/// <summary>
	/// Recursive tree in which each node lists its child groups in SubGroups, and a null SubGroups
	/// ends a branch. The same class also has PltId and LocationName, so a node can describe a
	/// location as well as a group.
	/// </summary>
	public class LocationGroupTree
	{
		public string PigId { get; set; }
		public string GroupDescription { get; set; }
		public string PigParentId { get; set; }
		public List<LocationGroupTree> SubGroups { get; set; }

		public string PltId { get; set; }
		public string LocationName { get; set; }
	}

	/// <summary>
	/// Stock of one part at a location. RemainingOnBoard is int?, while the location and vessel
	/// totals are long?.
	/// </summary>
	public class LocationPartDetail
	{
		public  string VesselInventoryId { get; set; }
		public  string VesselInventoryName { get; set; }
		public  int? RemainingOnBoard { get; set; }
		public  long? LocationStock { get; set; }
		public  long? VesselStock { get; set; }
	}

	/// <summary>
	/// One lookup entry. SortOrder is nullable, so some entries may have no order value.
	/// </summary>
	public class MaintenanceAttributeLookup
	{
		public string AttributeId { get; set; }
		public string AttributeName { get; set; }
		public  string AttributeDescription { get; set; }
		public  string LookupCode { get; set; }
		public  int? SortOrder { get; set; }
		public  string PathButtonImage { get; set; }
		public string MlaParams { get; set; }
		public string MlaParam2 { get; set; }
	}

	public class MaintenanceAttributeRequest
	{
		/// <summary>
		/// StringEnumConverter writes the lookup code as its enum member name instead of its
		/// number; because the property is nullable, a null code is written as JSON null.
		/// LookupCodes below is a plain string list and uses no converter.
		/// </summary>
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public EvraTo.Framework.Common.Model.Marine.Common.MaintenanceAttributeLookupCode? LookupCode { get; set; }
		public string SearchParameter { get; set; }
		public string MlaId { get; set; }
		public List<string> MlaIds { get; set; }
		public List<string> LookupCodes { get; set; }
		public string LookupCodeValue { get; set; }
		public string MlaParam2 { get; set; }
	}

	/// <summary>
	/// Full editable job record with flags, interval rows, the embedded JobDescription, schedule
	/// tasks, permit and parameter lists, and approval fields. Non-nullable flags such as
	/// IsDeleted, UpdateScheduleTask, ReportFormDataMigrationRequired, PJBEFomRequired and
	/// IsShortlisted read as false when omitted.
	/// </summary>
	public class MaintenanceJob
    {
		public string PjbId { get; set; }
		public string JobName { get; set; }
		public string PgrId { get; set; }
		public string PjdId { get; set; }
		public string PjcId { get; set; }
		public bool IsDeleted { get; set; }
		public string VesId { get; set; }
		public string JobClassId { get; set; }
		public string JobScheduleId { get; set; }
		public string ScheduleBasedOnId { get; set; }
		public string CbtId { get; set; }
		public bool? Criticality { get; set; }
		public bool? HSEAssessment { get; set; }
		public bool? RequiredOfficeApproval { get; set; }
		public bool? RequiredHODApproval { get; set; }
		public string JobIntervalTypeId { get; set; }
		public bool UpdateScheduleTask { get; set; }
		public bool? ReportFormRequired { get; set; }
		public bool ReportFormDataMigrationRequired { get; set; }
		/// <summary>
		/// The nested lists and JobDescription are null until set, so code that adds to them must
		/// create them first.
		/// </summary>
		public List<JobIntervalValue> JobIntervalValue { get; set; }
		public JobDescription JobDescription { get; set; }
		public List<ScheduleTask> ScheduleTask { get; set; }
		public string PjlId { get; set; }
		public string FormId { get; set; }
		public string IndicationtypeId { get; set; }
        public string RequestStatus { get; set; }
		public bool? IsJsaRequired { get; set; }
		public bool? IsJsaPermit { get; set; }
		public List<PPMJobParameterMap> RecommendedPermitList { get; set; }
		public List<RoundsJobParameter> Parameters { get; set; }
		public string RoundJobComponentTitle { get; set; }
		public bool? ToolsAndJigsRequired { get; set; }
		public bool? CertificationAndTrainingRequired { get; set; }
		public bool? GoThroughControlOfWork { get; set; }
		public bool PJBEFomRequired { get; set; }
		public string PJBOriginSource { get; set; }
        public List<EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance.PmsAttributeValueParameter> AdditionalParameter { get; set; }
		public string EtpId { get; set; }
		public string TechnicalApprovalStatusId { get; set; }
		public string Comments { get; set; }
		public bool IsShortlisted { get; set; }
	}

	/// <summary>
	/// Maps the listed inventory locations on a vessel to one location group id.
	/// </summary>
	public class MapLocationRequest
	{
		public string VesselId { get; set; }
		public List<VesselInventoryLocationDetail> Locations { get; set; }
		public string LocationGroupId { get; set; }
    }

	public class MappedComponentDetail
	{
		public string ComponentId { get; set; }
		public string ComponentName { get; set; }
		public string SystemArea { get; set; }
		public string Position { get; set; }
		public string ModelType { get; set; }
		public string Designer { get; set; }
		public string Maker { get; set; }
		public string SystemAreaId { get; set; }
	}

	
	public class MappedReportFormRequest
	{
		public string TopSystemAreaId { get; set; }
		public string PgrId { get; set; }
		public string FormName { get; set; }
		public string VesId { get; set; }
		/// <summary>
		/// ShowMasterTree is a public field, not a property; Newtonsoft.Json serializes public
		/// fields by default, so it is still sent with the request.
		/// </summary>
		public bool ShowMasterTree;
	}

	
	/// <summary>
	/// Holds the risk assessments together with a separate list of additional hazards.
	/// </summary>
	public class MappedRiskAssessmentDetail
	{
		public List<RiskAssessmentDetail> RiskAssessments { get; set; }
		public List<HazardDetail> AdditionalHazardList { get; set; }
	}

	/// <summary>
	/// Carries a list of MappedSafetyPrecautionResponse objects, so the response shape is also used
	/// as input.
	/// </summary>
	public class MappedSafetyPrecautionRequest
	{
		public string MlaIdSourceType { get; set; }
		public string SourceId { get; set; }
		public List<MappedSafetyPrecautionResponse> SafetyPrecautionList { get; set; }
	}

	public class MappedSafetyPrecautionResponse
	{
		public string PspId { get; set; }
		public string PspSourceId { get; set; }
		public string MlaIdSourceType { get; set; }
		public string MlaIdAttribute { get; set; }
		public string VesId { get; set; }
		/// <summary>
		/// PspDeleted and PspValue are plain bools and read as false when omitted.
		/// </summary>
		public bool PspDeleted { get; set; }
		public string PspComment { get; set; }
		public bool PspValue { get; set; }
	}

	public class MappedWorkOrder
	{
        public string WorkOrderId { get; set; }
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string IntervalTypeId { get; set; }
        public string IntervalType { get; set; }
		/// <summary>
		/// IntervalValue is a plain int here, unlike the int? in JobIntervalValue, so a missing
		/// interval becomes 0.
		/// </summary>
		public int IntervalValue { get; set; }
		public bool IsSelected { get; set; }
	}

	/// <summary>
	/// Links a component to a part by VesselInventoryId and PartId.
	/// </summary>
	public class MapSpareComponent
	{
		public string ComponentId { get; set; }
		public string VesselInventoryId { get; set; }
		public string PartId { get; set; }
	}

	/// <summary>
	/// Links a JSA job to a work order and, optionally, to its history entry, a component and a
	/// work planning id.
	/// </summary>
	public class MapWorkOrderJSARequest
	{
		public string VesselId { get; set; }
		public string WorkOrderId { get; set; }
		public string WorkOrderHistoryId { get; set; }
		public string JsaJobId { get; set; }
		public string ComponentId { get; set; }
		public string UpdatedSite { get; set; }
		public string WorkPlanningId { get; set; }
	}
	
	/// <summary>
	/// Sends the basket items to merge for one component on a vessel, reusing the
	/// PurchaseBasketResponse shape as input.
	/// </summary>
	public class MergePurchaseBasketRequest
	{
		public string VesselId { get; set; }
		public string ComponentId { get; set; }
		public List<PurchaseBasketResponse> ItemsToMerge { get; set; }
	}


	/// <summary>
	/// Counts to move for one part, split by stock category. The counts are plain ints, so a
	/// category left out moves 0.
	/// </summary>
	public class MoveSpareListRequest
	{
		public string VivId { get; set; }
		public int NewStockCount { get; set; }
		public int ReconditionedStockCount { get; set; }
		public int UsedStockCount { get; set; }
	}


	/// <summary>
	/// A move takes each listed part from OldLocationId to NewLocationId, with the counts for each
	/// category given in MoveSpareList.
	/// </summary>
	public class MoveSpareRequest
	{
		public string VesselId { get; set; }
		public string NewLocationId { get; set; }
		public string OldLocationId { get; set; }
		public List<MoveSpareListRequest> MoveSpareList { get; set; }
	}

	public class MoveSpareSearchRequest
	{
		public string VesselId { get; set; }
		public string LocationId { get; set; }
		public string PartName { get; set; }
		public string MakerReferenceNo { get; set; }
		public string DrawingPosition { get; set; }
		public string PlateSheetNo { get; set; }
		/// <summary>
		/// IsCritical is an int here, not a bool, so it is sent as a JSON number.
		/// </summary>
		public int IsCritical { get; set; }
		public string LocationGroupId { get; set; }
	}

	public class MoveSpareSearchResponse
	{
		public string VivId { get; set; }
		public string VivName { get; set; }
		public bool? IsDangerousGoods { get; set; }
		public int MappedComponentCount { get; set; }
		public bool? IsCertificateRequired { get; set; }
		public string MakerReference { get; set; }
		public string DrawingPosition { get; set; }
		public string PlateSheetNumber { get; set; }
        public string MeasurementUnitId { get; set; }
        public bool? IsCritical { get; set; }
		public string LocationId { get; set; }
		public string PtrId { get; set; }
		public string ComponentName { get; set; }
		/// <summary>
		/// LocationStock and VesselStock are plain int here, while LocationPartDetail carries the
		/// same figures as long?.
		/// </summary>
		public int LocationStock { get; set; }
		public int VesselStock { get; set; }
		public string LocationName { get; set; }
		public int NewStockCount { get; set; }
		public int ReconditionedStockCount { get; set; }
		public int UsedStockCount { get; set; }
    }

	public class NonUpdatedCounterComponentRequest
	{
		public string VesselId { get; set; }
		/// <summary>
		/// IsFromHotelMaintenance defaults to false when omitted.
		/// </summary>
		public bool IsFromHotelMaintenance { get; set; }
	}

	public class NonUpdatedCounterComponentResponse
	{
		public string PtrId { get; set; }
		public  string ComponentName { get; set; }
		public  string CounterType { get; set; }
		public  DateTime? LastUpdatedOn { get; set; }
        /// <summary>
        /// Total is a plain int on each row, so it reads as 0 when absent.
        /// </summary>
        public int Total { get; set; }
    }

	public class OilGradeTypeDetail
	{
		public string GrdId { get; set; }
		public string GrdName { get; set; }
		public string FuelType { get; set; }
		/// <summary>
		/// EmissionFactor is decimal?, so it keeps exact decimal digits and can be null.
		/// </summary>
		public decimal? EmissionFactor { get; set; }
	}

	/// <summary>
	/// Identifies an order line along with its order number and CoyId.
	/// </summary>
	public class OrderlineAuditLogRequest
	{
		public string OrderlineId { get; set; }
		public string OrderNumber { get; set; }
		public string CoyId { get; set; }
	}

	public class OrderlineAuditLogResponse
	{
		public string OalId { get; set; }
		public string OalEvent { get; set; }
		public string CoyId { get; set; }
		public string OrderNo { get; set; }
		public string OchId { get; set; }
		public string OalAction { get; set; }
		public string AetId { get; set; }
		public string OalSourceId { get; set; }
		public string MlaIdSource { get; set; }
		/// <summary>
		/// The received, ordered and damaged quantities are plain ints and read as 0 when absent;
		/// only the received date is nullable.
		/// </summary>
		public int OalReceivedQuantity { get; set; }
		public int OrderQuantity { get; set; }
		public string PortId { get; set; }
		public string PortName { get; set; }
		public string ReceivedById { get; set; }
		public string ReceivedBy { get; set; }
		public DateTime? OalReceivedDate { get; set; }
		public int DamagedQty { get; set; }
		public string DamagedReason { get; set; }
	}

	public class OrderLineHistoryRequest
	{
		/// <summary>
		/// VES_ID and VIV_ID are used as JSON keys as written; when reading, Newtonsoft.Json
		/// matches keys to property names without regard to case.
		/// </summary>
		public string VES_ID { get; set; }
		public string VIV_ID { get; set; }
	}

	public class OrderLineHistoryResponse
	{
		public string OrderNo { get; set; }
		public string CoyId { get; set; }
		public int ReceivedQty { get; set; }
		public string ReceivedPort { get; set; }
		public DateTime? ReceivedDate { get; set; }
		/// <summary>
		/// CostPerUnit is a non-nullable decimal, so an absent cost reads as 0.
		/// </summary>
		public decimal CostPerUnit { get; set; }
		public string SupplierName { get; set; }
		/// <summary>
		/// OrderStatus is not nullable, so an absent status becomes the enum value 0; the converter
		/// writes the status as its member name.
		/// </summary>
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderStatus OrderStatus { get; set; }
		/// <summary>
		/// OrderPriority is nullable, so an order can have no priority and it is written as JSON
		/// null.
		/// </summary>
		[JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
		public EvraTo.DataServices.Shared.Enumerations.Purchasing.PurchaseOrderPriority? OrderPriority { get; set; }
    }

	/// <summary>
	/// Request holding a single order line id.
	/// </summary>
	public class OrderLineSerialNumberDetailRequest
	{
		public string OrderLineId { get; set; }
	}
}
