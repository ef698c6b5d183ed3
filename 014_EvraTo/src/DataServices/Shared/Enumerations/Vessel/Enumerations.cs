using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
	/// <summary>
	/// Each member's KeyValue is the code stored and matched against, and Name is the display text.
	/// Renaming or reordering members leaves stored data intact, but editing a KeyValue orphans
	/// rows that already hold the old code.
	/// </summary>
	public enum LubeOilConsumptionAttribute
	{
		/// <summary>
		/// The codes in this enum are not contiguous: 543–549, then 565, 574, 575 and 577. New
		/// members take the code assigned to them, not the next number in sequence.
		/// </summary>
		[EnumValueData(Name = "Sump Oil In System", KeyValue = "SYST00000543")]
		SumpOilInSystem,
		[EnumValueData(Name = "Supply", KeyValue = "SYST00000544")]
		Supply,
		[EnumValueData(Name = "Consumption", KeyValue = "SYST00000545")]
		Consumption,
		/// <summary>
		/// The display name has no space, unlike its neighbours. Keep it exactly as it is if
		/// screens or lookups compare against Name.
		/// </summary>
		[EnumValueData(Name = "AdjustmentQuantity", KeyValue = "SYST00000546")]
		AdjustmentQuantity,
		[EnumValueData(Name = "Total ROB", KeyValue = "SYST00000547")]
		TotalROB,
		[EnumValueData(Name = "Running Hours", KeyValue = "SYST00000548")]
		RunningHours,
		[EnumValueData(Name = "Remarks", KeyValue = "SYST00000549")]
		Remarks,
		[EnumValueData(Name = "Last Month Closing Stock", KeyValue = "SYST00000565")]
		LastMonthClosingStock,
		[EnumValueData(Name = "Max Cylinder Oil Feed Rate", KeyValue = "SYST00000574")]
		MaxCylinderOilFeedRate,
		[EnumValueData(Name = "Min Cylinder Oil Feed Rate", KeyValue = "SYST00000575")]
		MinCylinderOilFeedRate,
		[EnumValueData(Name = "Average BHP", KeyValue = "SYST00000577")]
		AverageBHP
	};

	/// <summary>
	/// This has a single member. It shares the "Opening Stock" display name with
	/// LubeOilConsumptionSourceType.OpeningStock, but the key codes differ (557 vs 436), so the two
	/// cannot be used interchangeably.
	/// </summary>
	public enum LubeOilConsumptionReason
	{
		[EnumValueData(Name = "Opening Stock", KeyValue = "SYST00000557")]
		OpeningStock
	};

	public enum LubeOilConsumptionSourceType
	{
		[EnumValueData(Name = "Opening Stock", KeyValue = "SYST00000436")]
		OpeningStock,
		[EnumValueData(Name = "Current ROB", KeyValue = "SYST00000437")]
		CurrentROB
	}

	public enum LubeOilConsumptionStatus
	{
		/// <summary>
		/// The members run in workflow order, and the key codes rise in the same order, 433 to 435.
		/// </summary>
		[EnumValueData(Name = "Open",KeyValue = "SYST00000433")]
		Open,
		[EnumValueData(Name = "Approval Pending", KeyValue = "SYST00000434")]
		ApprovalPending,
		[EnumValueData(Name = "Approved", KeyValue = "SYST00000435")]
		Approved
	}

	public enum MOCApproverType
	{
		/// <summary>
		/// The key codes are not in member order: Office is 186 and ApprovalAuthority is 187. Look
		/// values up by member, not by position.
		/// </summary>
		[EnumValueData(Name = "Approval Authority", KeyValue = "GLAS00000187")]
		ApprovalAuthority,
		[EnumValueData(Name = "Office", KeyValue = "GLAS00000186")]
		Office,
		[EnumValueData(Name = "ThirdParty", KeyValue = "GLAS00000204")]
		ThirdParty
	}

	public enum MOCAttribute
	{
		[EnumValueData(Name = "Affected Area", KeyValue = "GLAS00000061")]
		AffectedArea,
		[EnumValueData(Name = "Task Breakdown Comment", KeyValue = "GLAS00000062")]
		TaskBreakdownComment,
		[EnumValueData(Name = "Approval Required", KeyValue = "GLAS00000090")]
		ApprovalRequired
	}

	/// <summary>
	/// In this enum KeyValue equals Name for every member. The key is the literal lookup-type text,
	/// so renaming the string changes what gets matched.
	/// </summary>
	public enum MOCAttributeLookupType
	{
		[EnumValueData(Name = "Status", KeyValue = "Status")]
		Status,
		[EnumValueData(Name = "ApprovalChecklist", KeyValue = "ApprovalChecklist")]
		ApprovalChecklist,
		[EnumValueData(Name = "ImplementationChecklist", KeyValue = "ImplementationChecklist")]
		ImplementationChecklist,
		[EnumValueData(Name = "ClosureChecklist", KeyValue = "ClosureChecklist")]
		ClosureChecklist,
		[EnumValueData(Name = "AffectedArea", KeyValue = "AffectedArea")]
		AffectedArea,
		[EnumValueData(Name = "CategoryType", KeyValue = "CategoryType")]
		CategoryType,
		[EnumValueData(Name = "StaffType", KeyValue = "StaffType")]
		StaffType,
		[EnumValueData(Name = "PermitType", KeyValue = "PermitType")]
		PermitType,
		[EnumValueData(Name = "OffHirePeriod", KeyValue = "OffHirePeriod")]
		OffHirePeriod,
		[EnumValueData(Name = "MocImpact", KeyValue = "MocImpact")]
		MocImpact,
		[EnumValueData(Name = "MOCPlannedFor", KeyValue = "MOCPlannedFor")]
		MOCPlannedFor,
		[EnumValueData(Name = "MOCPriority", KeyValue = "MOCPriority")]
		MOCPriority,
		[EnumValueData(Name = "ApprovalRequired", KeyValue = "ApprovalRequired")]
		ApprovalRequired,
		[EnumValueData(Name = "TaskDocumentChecklist", KeyValue = "TaskDocumentChecklist")]
		TaskDocumentChecklist,
		[EnumValueData(Name = "TaskDocumentChecklistStatus", KeyValue = "TaskDocumentChecklistStatus")]
		TaskDocumentChecklistStatus,
		[EnumValueData(Name = "OfficeAffectedArea", KeyValue = "OfficeAffectedArea")]
		OfficeAffectedArea,
		[EnumValueData(Name = "OfficeCategoryType", KeyValue = "OfficeCategoryType")]
		OfficeCategoryType,
		[EnumValueData(Name = "OfficeApprovalChecklist", KeyValue = "OfficeApprovalChecklist")]
		OfficeApprovalChecklist,
		[EnumValueData(Name = "OfficeImplementationChecklist", KeyValue = "OfficeImplementationChecklist")]
		OfficeImplementationChecklist,
		[EnumValueData(Name = "OfficeClosureChecklist", KeyValue = "OfficeClosureChecklist")]
		OfficeClosureChecklist,
		[EnumValueData(Name = "OfficeTaskDocumentChecklist", KeyValue = "OfficeTaskDocumentChecklist")]
		OfficeTaskDocumentChecklist,
		[EnumValueData(Name = "EscalationUserDepartment", KeyValue = "EscalationUserDepartment")]
		EscalationUserDepartment,
		[EnumValueData(Name = "ApproverType", KeyValue = "ApproverType")]
		ApproverType
	}

	public enum MOCAuditEventType
	{
		[EnumValueData(Name = "Status Update", KeyValue = "GLAS00000001")]
		StatusUpdate
	}

	public enum MOCDocumentCategory
	{
		[EnumValueData(Name = "Manual/Drawing/Procedure Document", KeyValue = "GLAS00000030")]
		Manual_Drawing_Procedure,
		[EnumValueData(Name = "Training Document", KeyValue = "GLAS00000031")]
		Training,
		[EnumValueData(Name = "Others Document", KeyValue = "GLAS00000032")]
		Others
	}

	public enum MOCStaffType
	{
		[EnumValueData(Name = "Ship Staff", KeyValue = "GLAS00000056")]
		ShipStaff,
		[EnumValueData(Name = "Office", KeyValue = "GLAS00000057")]
		Office,
		[EnumValueData(Name = "Third Party", KeyValue = "GLAS00000058")]
		ThirdParty
	}

	/// <summary>
	/// Each statistics bucket lists, through MOCStatus, the detailed MOCStatus values that count
	/// toward it. A MOCStatus value that appears under no bucket is not counted in any. Listing one
	/// under two buckets would count it twice.
	/// </summary>
	public enum MOCStatStatus
	{
		/// <summary>
		/// Open gathers every in-progress and approved state, including ApprovedMOCClosed and the
		/// task-level events. Only the three NotApproved terminal states fall into Closed, Rejected
		/// or Cancelled.
		/// </summary>
		[EnumValueData(Name = "Open", KeyValue = "Open")]
		[MOCStatus(MOCStatus.MOCCreated,
					MOCStatus.MOCUpdated,
					MOCStatus.TaskUpdated,
					MOCStatus.MOCApprovedByApprovalAuthority,
					MOCStatus.ApprovedMOCClosed,
					MOCStatus.TaskClosed,
					MOCStatus.TaskCancelled,
					MOCStatus.TaskReOpened,
					MOCStatus.MOCReOpened,
					MOCStatus.TaskEscalated)]
		Open,
		[EnumValueData(Name = "Closed", KeyValue = "Closed")]
		[MOCStatus(MOCStatus.NotApprovedMOCClosed)]
		Closed,
		[EnumValueData(Name = "Rejected", KeyValue = "Rejected")]
		[MOCStatus(MOCStatus.NotApprovedMOCRejected)]
		Rejected,
		/// <summary>
		/// The trailing comma after the last member is legal C# and adds no member.
		/// </summary>
		[EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
		[MOCStatus(MOCStatus.NotApprovedMOCCancelled)]
		Cancelled,
	}

	public enum MOCType
	{
		[EnumValueData(Name = "Permanent", KeyValue = "GLAS00000059")]
		Permanent,
		[EnumValueData(Name = "Temporary", KeyValue = "GLAS00000060")]
		Temporary
	}

	public enum MaintainerRiskAssessmentSource
	{
		[EnumValueData(Name = "JSA Library", KeyValue = "GLAS00000579")]
		JSALibrary
	}

	public enum MaintenanceIntervalType
	{
		[EnumValueData(Name = "Running Hours Range", KeyValue = "GLAS00000018")]
		RunningHoursRange
	}

	/// <summary>
	/// Here KeyValue is the member name itself, not a coded id, while Name carries spaces for
	/// display.
	/// </summary>
	public enum MaintenanceType
	{
		[EnumValueData(Name = "Scheduled Work Order", KeyValue = "ScheduledWorkOrder")]
		ScheduledWorkOrder,
		[EnumValueData(Name = "Ships Work Order", KeyValue = "ShipsWorkOrder")]
		ShipsWorkOrder,
		[EnumValueData(Name = "Hotel Maintenance Manager", KeyValue = "HotelMaintenanceManager")]
		HotelMaintenanceManager
	}

	public enum MakerRelationType
	{
		/// <summary>
		/// The member names (Model, Designer) are shorter than the display names. Code that matches
		/// on Name must use "Maker Model Link" and "Maker Designer Link".
		/// </summary>
		[EnumValueData(Name = "Maker Model Link", KeyValue = "SYST00000165")]
		Model,
		[EnumValueData(Name = "Maker Designer Link", KeyValue = "SYST00000166")]
		Designer
	}

	public enum ManagementInvoiceType
	{
		[EnumValueData(Name = "Fixed",KeyValue = "GLAS00000324")]
		Fixed,
		[EnumValueData(Name = "Non-Fixed",KeyValue = "GLAS00000325")]
		NonFixed
	}

	/// <summary>
	/// OfficeTransferred uses a different code prefix (MRAA) from the other three members (GLAS).
	/// The prefix is part of the stored key.
	/// </summary>
	public enum ManagementServiceHistoryEventType
	{
		[EnumValueData (Name = "Removed", KeyValue = "GLAS00000281")]
		Removed,
		[EnumValueData(Name = "Added", KeyValue = "GLAS00000282")]
		Added,
		[EnumValueData(Name = "Updated", KeyValue = "GLAS00000283")]
		Updated,
		[EnumValueData(Name = "Office Transferred", KeyValue = "MRAA00000140")]
		OfficeTransferred
	}

	public enum ManagementServiceType
	{
		[EnumValueData(Name = "Office", KeyValue = "GLAS00000261")]
		Office,
		/// <summary>
		/// "Responsibilty" is spelled this way in both the member name and the display Name. Any
		/// caller comparing against either string must use this same spelling.
		/// </summary>
		[EnumValueData(Name = "Responsibilty", KeyValue = "GLAS00000262")]
		Responsibilty
	}

	public enum ManagementTypeApplicableForGeneratingCompany
	{
		/// <summary>
		/// GLAS00000004 is also the KeyValue of OBAccountType.Earnings. Codes are unique only
		/// within one enum, so a key must always be resolved together with its enum type.
		/// </summary>
		[EnumValueData(Name = "Other", KeyValue = "GLAS00000004")]
		Other,
		[EnumValueData(Name = "MTS", KeyValue = "GLAS00000008")]
		MTS
	}

	public enum MapRegionTypeEnum
	{
		[EnumValueData(Name = "Polygon", KeyValue = "GLAS00000064")]
		Polygon,
		[EnumValueData(Name = "Distance from Shore", KeyValue = "GLAS00000065")]
		DistanceFromShore,
		[EnumValueData(Name = "Single Line", KeyValue = "GLAS00000066")]
		SingleLine
	}

	public enum MarineMaintainerType
	{
		[EnumValueData(Name = "Port", KeyValue = "GLAS00000094")]
		Port,
		[EnumValueData(Name = "Maker", KeyValue = "GLAS00000095")]
		Maker,
		[EnumValueData(Name = "Designer", KeyValue = "GLAS00000096")]
		Designer,
		[EnumValueData(Name = "Model", KeyValue = "GLAS00000097")]
		Model,
		[EnumValueData(Name = "Inspection Type", KeyValue = "GLAS00000190")]
		InspectionType,
		[EnumValueData(Name = "Document Maintainer", KeyValue = "GLAS00000192")]
		Document,
		[EnumValueData(Name = "Work Flow Maintainer", KeyValue = "GLAS00000205")]
		WorkFlowMaintainer,
		[EnumValueData(Name = "Port Location Ship Yard", KeyValue = "GLAS00000613")]
		PortLocationShipYard,
        /// <summary>
        /// The last two members use MRAA codes. A prefix filter on GLAS alone would skip them.
        /// </summary>
        [EnumValueData(Name = "Inspection Template", KeyValue = "MRAA00000196")]
        InspectionTemplate,
        [EnumValueData(Name = "Port and Country Alert Maintainer", KeyValue = "MRAA00000202")]
        PortAndCountryAlertMaintainer
    }

	public enum MarineQuestionAnswerSource
	{
		[EnumValueData(Name = "Inspection", KeyValue = "GLAS00000217")]
		Inspection
	}

	public enum MarineVesselTypeMapping
	{
		[EnumValueData(Name = "InspectionMaintainerVesselMapping", KeyValue = "GLAS00000232")]
		InspectionMaintainerVesselMapping,
		[EnumValueData(Name = "JSALibraryVesselTypeMapping", KeyValue = "GLAS00000576")]
		JSALibraryVesselTypeMapping,
		[EnumValueData(Name = "ChecklistMaintainerVesselTypeMapping", KeyValue = "MRAA00000098")]
		ChecklistMaintainerVesselTypeMapping
	}

	public enum MarketPlaceTextEnum
	{
		[EnumValueData(Name = "MarketPlaceEnabledTag", KeyValue = "GLAS00000327")]
		MarketPlaceEnabledTag,
		[EnumValueData(Name = "MarketPlaceActivatedTag", KeyValue = "GLAS00000328")]
		MarketPlaceActivatedTag,
		[EnumValueData(Name = "ConfirmPartDetailOverwriteNote", KeyValue = "GLAS00000329")]
		ConfirmPartDetailOverwriteNote,
		[EnumValueData(Name = "MarketPlaceCatalogNote", KeyValue = "GLAS00000330")]
		MarketPlaceCatalogNote,
		[EnumValueData(Name = "BrowseInventoryImportantNote", KeyValue = "GLAS00000331")]
		BrowseInventoryImportantNote,
		[EnumValueData(Name = "OrderedThroughMarketPlaceTag", KeyValue = "GLAS00000332")]
		OrderedThroughMarketPlaceTag,
		[EnumValueData(Name = "MarketPlaceUOMDifferentAlertMessage", KeyValue = "GLAS00000333")]
		MarketPlaceUOMDifferentAlertMessage,
		[EnumValueData(Name = "MarketPlaceItemMappedText", KeyValue = "GLAS00000334")]
		MarketPlaceItemMappedText,
		[EnumValueData(Name = "RequisitionSummaryStepMarketPlaceItemAddedText", KeyValue = "GLAS00000335")]
		RequisitionSummaryStepMarketPlaceItemAddedText,
		/// <summary>
		/// The key codes jump from 335 to 442, 523 and 574. GLAS00000574 is also used by
		/// MarketPlaceSupplierAvailableOnSelectedPortText, and SYST00000574 appears in
		/// LubeOilConsumptionAttribute. The prefix and the enum together identify the value.
		/// </summary>
		[EnumValueData(Name = "MarketPlaceCatalogNotAvailableOnSelectedPortText", KeyValue = "GLAS00000442")]
		MarketPlaceCatalogNotAvailableOnSelectedPortText,
		[EnumValueData(Name = "MarketPlacePortSelectionMandatoryMessage", KeyValue = "GLAS00000523")]
		MarketPlacePortSelectionMandatoryMessage,
		[EnumValueData(Name = "MarketPlaceSupplierAvailableOnSelectedPortText", KeyValue = "GLAS00000574")]
		MarketPlaceSupplierAvailableOnSelectedPortText
	}

	public enum MeasurementUnitType
	{
		/// <summary>
		/// The key is the unit symbol "kg", not a coded id.
		/// </summary>
		[EnumValueData(Name = "Kilograms", KeyValue = "kg")]
		Kilograms
	}

	/// <summary>
	/// "Meauring" is spelled this way in the type name. References must use this spelling.
	/// </summary>
	public enum MeauringEquipmentSource
	{
		[EnumValueData(Name = "Emission Source", KeyValue = "GLAS00000199")]
		EmissionSource,
		[EnumValueData(Name = "Fuel Tank", KeyValue = "GLAS00000200")]
		FuelTank
	}

	/// <summary>
	/// The explicit underlying values 1 and 2 mean that default(MedicalManagerType) is 0, which
	/// matches no member. An uninitialised field therefore holds neither Illness nor Injury.
	/// </summary>
	public enum MedicalManagerType
	{
		/// <summary>
		/// The key is a single letter, and it differs from the initial of the display name. Compare
		/// against KeyValue as written.
		/// </summary>
		[EnumValueData(Name = "Illness", KeyValue = "M")]
		Illness = 1,
		[EnumValueData(Name = "Injury", KeyValue = "I")]
		Injury = 2
	}

	public enum MethodApplied
	{
		[EnumValueData(Name = "Rinsing", KeyValue = "GLAS00000046")]
		Rinsing,
		[EnumValueData(Name = "Steaming", KeyValue = "GLAS00000047")]
		Steaming,
		[EnumValueData(Name = "Cleaning with Chemicals", KeyValue = "GLAS00000048")]
		CleaningWithChemicals
	}

	public enum MocEscalationStatus
	{
		/// <summary>
		/// MocEscalationStatus and MocEscalationTaskStatus have identical member names but separate
		/// codes (111–113 vs 117–119). Converting between them by ordinal gives the right member,
		/// but copying the KeyValue across does not.
		/// </summary>
		[EnumValueData(Name = "Pending", KeyValue = "GLAS00000111")]
		Pending,
		/// <summary>
		/// GLAS00000112 is also OBAccountType.CommunicationsAccount.
		/// </summary>
		[EnumValueData(Name = "Approved", KeyValue = "GLAS00000112")]
		Approved,
		[EnumValueData(Name = "Rejected", KeyValue = "GLAS00000113")]
		Rejected
	}

	public enum MocEscalationTaskStatus
	{
		[EnumValueData(Name = "Pending", KeyValue = "GLAS00000117")]
		Pending,
		[EnumValueData(Name = "Approved", KeyValue = "GLAS00000118")]
		Approved,
		[EnumValueData(Name = "Rejected", KeyValue = "GLAS00000119")]
		Rejected
	}

	public enum MocTaskAttribute
	{
		[EnumValueData(Name = "Permit Required", KeyValue = "GLAS00000084")]
		PermitRequired,
		[EnumValueData(Name = "JSA Required", KeyValue = "GLAS00000086")]
		JSARequired,
		[EnumValueData(Name = "Defect Required", KeyValue = "GLAS00000087")]
		DefectRequired,
		[EnumValueData(Name = "Link Requisition", KeyValue = "GLAS00000088")]
		LinkRequisition,
		[EnumValueData(Name = "Work Order Required", KeyValue = "GLAS00000089")]
		WorkOrderRequired
	}

	/// <summary>
	/// Cancelled's code, 120, is out of sequence with Pending (109) and Completed (110).
	/// </summary>
	public enum MocTaskStatus
	{
		[EnumValueData(Name = "Pending", KeyValue = "GLAS00000109")]
		Pending,
		[EnumValueData(Name = "Completed", KeyValue = "GLAS00000110")]
		Completed,
		[EnumValueData(Name = "Cancelled", KeyValue = "GLAS00000120")]
		Cancelled
	}

	public enum OBAccountStatus
	{
		/// <summary>
		/// Open is ordinal 0 but carries code 036, while Closed is ordinal 1 with code 035. Ordinal
		/// order and code order disagree here.
		/// </summary>
		[EnumValueData(Name = "Open", KeyValue = "GLAS00000036")]
		Open,
		[EnumValueData(Name = "Closed", KeyValue = "GLAS00000035")]
		Closed,
		[EnumValueData(Name = "Submitted to Office", KeyValue = "GLAS00000055")]
		SubmittedtoOffice
	}
    /// <summary>
    /// Several codes here repeat keys from other enums. 001 is also MOCAuditEventType.StatusUpdate,
    /// 004 is ManagementTypeApplicableForGeneratingCompany.Other, 084 is
    /// MocTaskAttribute.PermitRequired, and 112 is MocEscalationStatus.Approved. Parsing a stored
    /// key back to a member therefore needs the target enum type.
    /// </summary>
    public enum OBAccountType
	{
		[EnumValueData(Name = "Cash Account", KeyValue = "GLAS00000001")]
		CashAccount,
		[EnumValueData(Name = "Welfare Account", KeyValue = "GLAS00000002")]
		WelfareAccount,
		[EnumValueData(Name = "Slopchest Account", KeyValue = "GLAS00000003")]
		SlopchestAccount,
		[EnumValueData(Name = "Earnings", KeyValue = "GLAS00000004")]
		Earnings,
		[EnumValueData(Name = "Deductions", KeyValue = "GLAS00000005")]
		Deductions,
		[EnumValueData(Name = "Allotments", KeyValue = "GLAS00000006")]
		Allotments,
		[EnumValueData(Name = "Expenses", KeyValue = "GLAS00000083")]
		Expenses,
		[EnumValueData(Name = "Static Input", KeyValue = "GLAS00000084")]
		StaticInput,
		[EnumValueData(Name = "Payment Card Account", KeyValue = "GLAS00000107")]
		PaymentCardAccount,
		[EnumValueData(Name = "Communications Account", KeyValue = "GLAS00000112")]
		CommunicationsAccount
	}
}
