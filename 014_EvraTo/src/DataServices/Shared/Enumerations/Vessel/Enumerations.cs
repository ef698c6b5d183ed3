/*
 * Defines the fixed value sets used for vessel data: lube oil records, the MOC workflow and its
 * lookups, maintenance, makers, management services, map regions, marine maintainers, marketplace
 * text, medical entries and onboard accounts. Each member carries an EnumValueData attribute that
 * pairs it with a display Name and a KeyValue string. A member's identifier, its integer, its Name
 * and its KeyValue are therefore four separate values, and any of them can differ from the others.
 * Integers come from declaration order in every enum except MedicalManagerType. MOCStatStatus also
 * tags four members with a MOCStatus attribute that groups MOCStatus values.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
	/// <summary>
	/// Members take the integers 0 to 10 in declaration order, so SumpOilInSystem is 0 and
	/// AverageBHP is 10. Inserting or reordering a member shifts every later integer but leaves
	/// each KeyValue as it is. The KeyValue codes are not contiguous, so neither value can be
	/// worked out from the other.
	/// </summary>
	public enum LubeOilConsumptionAttribute
	{
		/// <summary>
		/// The Name contains spaces and the identifier does not, so ToString() on this member
		/// returns SumpOilInSystem, not the Name text.
		/// </summary>
		[EnumValueData(Name = "Sump Oil In System", KeyValue = "SYST00000543")]
		SumpOilInSystem,
		[EnumValueData(Name = "Supply", KeyValue = "SYST00000544")]
		Supply,
		[EnumValueData(Name = "Consumption", KeyValue = "SYST00000545")]
		Consumption,
		/// <summary>
		/// This member's Name has no spaces and equals its identifier, unlike the Names of its
		/// neighbours.
		/// </summary>
		[EnumValueData(Name = "AdjustmentQuantity", KeyValue = "SYST00000546")]
		AdjustmentQuantity,
		[EnumValueData(Name = "Total ROB", KeyValue = "SYST00000547")]
		TotalROB,
		[EnumValueData(Name = "Running Hours", KeyValue = "SYST00000548")]
		RunningHours,
		[EnumValueData(Name = "Remarks", KeyValue = "SYST00000549")]
		Remarks,
		/// <summary>
		/// The KeyValue codes jump between Remarks and this member and again before the feed-rate
		/// members. The integers stay consecutive, so LastMonthClosingStock is still 7.
		/// </summary>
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
	/// With a single member, OpeningStock is both the only named value and the default (0) of this
	/// type.
	/// </summary>
	public enum LubeOilConsumptionReason
	{
		[EnumValueData(Name = "Opening Stock", KeyValue = "SYST00000557")]
		OpeningStock
	};

	/// <summary>
	/// OpeningStock has the same Name here as in LubeOilConsumptionReason but a different KeyValue,
	/// so members of the two enums cannot be matched by KeyValue even when their text is the same.
	/// </summary>
	public enum LubeOilConsumptionSourceType
	{
		[EnumValueData(Name = "Opening Stock", KeyValue = "SYST00000436")]
		OpeningStock,
		[EnumValueData(Name = "Current ROB", KeyValue = "SYST00000437")]
		CurrentROB
	}

	/// <summary>
	/// The integers are 0 for Open, 1 for ApprovalPending and 2 for Approved, so a zero-initialised
	/// field of this type reads as Open.
	/// </summary>
	public enum LubeOilConsumptionStatus
	{
		[EnumValueData(Name = "Open",KeyValue = "SYST00000433")]
		Open,
		[EnumValueData(Name = "Approval Pending", KeyValue = "SYST00000434")]
		ApprovalPending,
		[EnumValueData(Name = "Approved", KeyValue = "SYST00000435")]
		Approved
	}

	/// <summary>
	/// The first three members carry coded KeyValues. From MocManager onward each KeyValue equals
	/// the identifier, so for those members ToString() and KeyValue agree, while for
	/// ApprovalAuthority they do not.
	/// </summary>
	public enum MOCApproverType
	{
		[EnumValueData(Name = "Approval Authority", KeyValue = "GLAS00000187")]
		ApprovalAuthority,
		[EnumValueData(Name = "Office", KeyValue = "GLAS00000186")]
		Office,
		[EnumValueData(Name = "ThirdParty", KeyValue = "GLAS00000204")]
		ThirdParty,
		[EnumValueData(Name = "Moc Manager", KeyValue = "MocManager")]
		MocManager,
		[EnumValueData(Name = "Internal Stakeholder", KeyValue = "InternalStakeholder")]
		InternalStakeholder,
		[EnumValueData(Name = "External Stakeholder", KeyValue = "ExternalStakeholder")]
		ExternalStakeholder,
		[EnumValueData(Name = "Stakeholder", KeyValue = "Stakeholder")]
		Stakeholder,
		[EnumValueData(Name = "Additional Approver", KeyValue = "AdditionalApprover")]
		AdditionalApprover,
		/// <summary>
		/// INTERNAL and Internal, EXTERNAL and External, and STAKEHOLDER and Stakeholder are
		/// separate members. Their identifiers and KeyValues differ only in letter case, so a
		/// case-insensitive comparison, or Enum.Parse with ignoreCase set, would match both members
		/// of each pair.
		/// </summary>
		[EnumValueData(Name = "INTERNAL", KeyValue = "INTERNAL")]
		INTERNAL,
		[EnumValueData(Name = "EXTERNAL", KeyValue = "EXTERNAL")]
		EXTERNAL,
		[EnumValueData(Name = "Office Approval", KeyValue = "OfficeApproval")]
		OfficeApproval,
		[EnumValueData(Name = "Vessel Approval", KeyValue = "VesselApproval")]
		VesselApproval,
		[EnumValueData(Name = "Final Approval", KeyValue = "FinalApproval")]
		FinalApproval,
		[EnumValueData(Name = "External", KeyValue = "External")]
		External,
		[EnumValueData(Name = "Internal", KeyValue = "Internal")]
		Internal,
		[EnumValueData(Name = "STAKEHOLDER", KeyValue = "STAKEHOLDER")]
		STAKEHOLDER,
		[EnumValueData(Name = "APPROVER", KeyValue = "APPROVER")]
		APPROVER,
		[EnumValueData(Name = "MOC Office Stakeholder", KeyValue = "MOCOfficeStakeholder")]
		MOCOfficeStakeholder
	}

	/// <summary>
	/// The first three members carry coded KeyValues and the rest carry readable ones.
	/// AffectedArea, AffectedAreas and MOC_AffectedAreas sit beside AFFECTED_AREA and
	/// MOC_AFFECTED_AREAS, whose KeyValues differ in case and in underscores.
	/// </summary>
	public enum MOCAttribute
	{
		[EnumValueData(Name = "Affected Area", KeyValue = "GLAS00000061")]
		AffectedArea,
		[EnumValueData(Name = "Task Breakdown Comment", KeyValue = "GLAS00000062")]
		TaskBreakdownComment,
		[EnumValueData(Name = "Approval Required", KeyValue = "GLAS00000090")]
		ApprovalRequired,
		/// <summary>
		/// MOC_AffectedAreas has the same Name and KeyValue here as in MOCAttributeLookupType, but
		/// its integer is 3 here and 26 there. Casting an integer from one enum to the other
		/// therefore lands on a different member.
		/// </summary>
		[EnumValueData(Name = "MOC Affected Areas", KeyValue = "MOC_AffectedAreas")]
		MOC_AffectedAreas,
		[EnumValueData(Name = "MOC Approved Required", KeyValue = "MOC_ApprovedRequired")]
		MOC_ApprovedRequired,
		[EnumValueData(Name = "Affected Areas", KeyValue = "AffectedAreas")]
		AffectedAreas,
		[EnumValueData(Name = "Third Party High Risk", KeyValue = "ThirdPartyHighRisk")]
		ThirdPartyHighRisk,
		[EnumValueData(Name = "AFFECTED AREA", KeyValue = "AFFECTED_AREA")]
		AFFECTED_AREA,
		[EnumValueData(Name = "APPROVAL REQUIRED", KeyValue = "APPROVAL_REQUIRED")]
		APPROVAL_REQUIRED,
		[EnumValueData(Name = "MOC AFFECTED AREAS", KeyValue = "MOC_AFFECTED_AREAS")]
		MOC_AFFECTED_AREAS,
		[EnumValueData(Name = "MOC CHANGE REQUIREMENTS", KeyValue = "MOC_CHANGE_REQUIREMENTS")]
		MOC_CHANGE_REQUIREMENTS
	}

	/// <summary>
	/// Each KeyValue in this type equals its member's identifier, so ToString() and KeyValue give
	/// the same string here. The Name may still add spaces, as "Task Template Rank Types" does for
	/// TaskTemplateRankTypes.
	/// </summary>
	public enum MOCAttributeLookupType
	{
		[EnumValueData(Name = "Status", KeyValue = "Status")]
		Status,
		[EnumValueData(Name = "ApprovalChecklist", KeyValue = "ApprovalChecklist")]
		ApprovalChecklist,
		/// <summary>
		/// ImplementationChecklist and the later ImplementationCheckList differ only in the case of
		/// one letter, in both identifier and KeyValue, so a case-insensitive lookup would match
		/// both.
		/// </summary>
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
		/// <summary>
		/// The Office-prefixed checklist and area members are separate values from the unprefixed
		/// members above, each with its own integer and KeyValue.
		/// </summary>
		[EnumValueData(Name = "OfficeImplementationChecklist", KeyValue = "OfficeImplementationChecklist")]
		OfficeImplementationChecklist,
		[EnumValueData(Name = "OfficeClosureChecklist", KeyValue = "OfficeClosureChecklist")]
		OfficeClosureChecklist,
		[EnumValueData(Name = "OfficeTaskDocumentChecklist", KeyValue = "OfficeTaskDocumentChecklist")]
		OfficeTaskDocumentChecklist,
		[EnumValueData(Name = "EscalationUserDepartment", KeyValue = "EscalationUserDepartment")]
		EscalationUserDepartment,
		[EnumValueData(Name = "ApproverType", KeyValue = "ApproverType")]
		ApproverType,
		[EnumValueData(Name = "Task Template Rank Types", KeyValue = "TaskTemplateRankTypes")]
		TaskTemplateRankTypes,
		[EnumValueData(Name = "Task Template Permit Types", KeyValue = "TaskTemplatePermitTypes")]
		TaskTemplatePermitTypes,
		[EnumValueData(Name = "Approval Group", KeyValue = "ApprovalGroup")]
		ApprovalGroup,
		/// <summary>
		/// MOC_AffectedAreas and MOC_ApprovedRequired repeat the Name and KeyValue of the
		/// MOCAttribute members of the same name. The two enums are separate types and their
		/// integers differ.
		/// </summary>
		[EnumValueData(Name = "MOC Affected Areas", KeyValue = "MOC_AffectedAreas")]
		MOC_AffectedAreas,
		[EnumValueData(Name = "MOC Temporary Permanent", KeyValue = "MOC_Temporary_Permanent")]
		MOC_Temporary_Permanent,
		[EnumValueData(Name = "MOC Approved Required", KeyValue = "MOC_ApprovedRequired")]
		MOC_ApprovedRequired,
		[EnumValueData(Name = "Permit Type List", KeyValue = "PermitTypeList")]
		PermitTypeList,
		[EnumValueData(Name = "Impact", KeyValue = "Impact")]
		Impact,
		[EnumValueData(Name = "Site Type", KeyValue = "SiteType")]
		SiteType,
		[EnumValueData(Name = "Priority", KeyValue = "Priority")]
		Priority,
		[EnumValueData(Name = "Management Of Change Staff Type", KeyValue = "ManagementOfChangeStaffType")]
		ManagementOfChangeStaffType,
		[EnumValueData(Name = "Document Type", KeyValue = "DocumentType")]
		DocumentType,
		[EnumValueData(Name = "Affected Areas", KeyValue = "AffectedAreas")]
		AffectedAreas,
		[EnumValueData(Name = "Type", KeyValue = "Type")]
		Type,
		[EnumValueData(Name = "Off Hire Period Type", KeyValue = "OffHirePeriodType")]
		OffHirePeriodType,
		[EnumValueData(Name = "Impact Type", KeyValue = "ImpactType")]
		ImpactType,
		[EnumValueData(Name = "Priority Type", KeyValue = "PriorityType")]
		PriorityType,
		[EnumValueData(Name = "Permit Needed No Type", KeyValue = "PermitNeededNoType")]
		PermitNeededNoType,
		/// <summary>
		/// MOC_AFFECTED_AREAS and the upper-case members that follow sit beside mixed-case members
		/// with similar spelling, such as AffectedArea and AFFECTED_AREA. They remain distinct
		/// members with distinct KeyValues.
		/// </summary>
		[EnumValueData(Name = "MOC AFFECTED AREAS", KeyValue = "MOC_AFFECTED_AREAS")]
		MOC_AFFECTED_AREAS,
		[EnumValueData(Name = "MOC TYPE", KeyValue = "MOC_TYPE")]
		MOC_TYPE,
		[EnumValueData(Name = "RISK LEVEL", KeyValue = "RISK_LEVEL")]
		RISK_LEVEL,
		[EnumValueData(Name = "REASON FOR CHANGE", KeyValue = "REASON_FOR_CHANGE")]
		REASON_FOR_CHANGE,
		[EnumValueData(Name = "IMPACT OPERATION", KeyValue = "IMPACT_OPERATION")]
		IMPACT_OPERATION,
		[EnumValueData(Name = "IMPACT MAINTENANCE", KeyValue = "IMPACT_MAINTENANCE")]
		IMPACT_MAINTENANCE,
		[EnumValueData(Name = "IMPACT ENVIRONMENT", KeyValue = "IMPACT_ENVIRONMENT")]
		IMPACT_ENVIRONMENT,
		[EnumValueData(Name = "AFFECTED AREA", KeyValue = "AFFECTED_AREA")]
		AFFECTED_AREA,
		[EnumValueData(Name = "APPROVAL REQUIRED", KeyValue = "APPROVAL_REQUIRED")]
		APPROVAL_REQUIRED,
		[EnumValueData(Name = "Close", KeyValue = "Close")]
		Close,
		[EnumValueData(Name = "Change", KeyValue = "Change")]
		Change,
		[EnumValueData(Name = "Close Check List", KeyValue = "CloseCheckList")]
		CloseCheckList,
		[EnumValueData(Name = "Completed By", KeyValue = "CompletedBy")]
		CompletedBy,
		[EnumValueData(Name = "MOC Task Checklist Types", KeyValue = "MOCTaskChecklistTypes")]
		MOCTaskChecklistTypes,
		[EnumValueData(Name = "Department", KeyValue = "Department")]
		Department,
		[EnumValueData(Name = "Implementation Check List", KeyValue = "ImplementationCheckList")]
		ImplementationCheckList,
		[EnumValueData(Name = "Office Moc Type", KeyValue = "OfficeMocType")]
		OfficeMocType,
		[EnumValueData(Name = "Office Moc Approval Required", KeyValue = "OfficeMocApprovalRequired")]
		OfficeMocApprovalRequired,
		[EnumValueData(Name = "Office Moc Checklist", KeyValue = "OfficeMocChecklist")]
		OfficeMocChecklist,
		[EnumValueData(Name = "MOC AREAS", KeyValue = "MOC_AREAS")]
		MOC_AREAS,
		[EnumValueData(Name = "MOC MANAGEMENT TYPE", KeyValue = "MOC_MANAGEMENT_TYPE")]
		MOC_MANAGEMENT_TYPE,
		[EnumValueData(Name = "MOC REQUIREMENTS", KeyValue = "MOC_REQUIREMENTS")]
		MOC_REQUIREMENTS,
		[EnumValueData(Name = "MO OFF HIRE PERIOD", KeyValue = "MO_OFF_HIRE_PERIOD")]
		MO_OFF_HIRE_PERIOD,
		[EnumValueData(Name = "MO IMPACT", KeyValue = "MO_IMPACT")]
		MO_IMPACT,
		[EnumValueData(Name = "MO SITE TYPE", KeyValue = "MO_SITE_TYPE")]
		MO_SITE_TYPE,
		[EnumValueData(Name = "MO PRIORITY", KeyValue = "MO_PRIORITY")]
		MO_PRIORITY,
		[EnumValueData(Name = "Office Moc Ra Permit", KeyValue = "OfficeMocRaPermit")]
		OfficeMocRaPermit,
		[EnumValueData(Name = "COM", KeyValue = "COM")]
		COM,
		[EnumValueData(Name = "OTY", KeyValue = "OTY")]
		OTY,
		[EnumValueData(Name = "CTY", KeyValue = "CTY")]
		CTY,
		[EnumValueData(Name = "Office Task Status", KeyValue = "OfficeTaskStatus")]
		OfficeTaskStatus,
		[EnumValueData(Name = "Escalation Department", KeyValue = "EscalationDepartment")]
		EscalationDepartment,
		[EnumValueData(Name = "MOC CHECK LIST APPROVAL", KeyValue = "MOC_CHECK_LIST_APPROVAL")]
		MOC_CHECK_LIST_APPROVAL,
		/// <summary>
		/// OfficeMocLevel2Items is the last member and takes the highest integer in this type.
		/// Appending new members after it keeps every existing integer, while inserting one earlier
		/// shifts all the integers that follow.
		/// </summary>
		[EnumValueData(Name = "Office Moc Level2 Items", KeyValue = "OfficeMocLevel2Items")]
		OfficeMocLevel2Items
	}

	/// <summary>
	/// The only KeyValue here is the same string as OBAccountType.CashAccount's, so only the enum
	/// type keeps the two apart.
	/// </summary>
	public enum MOCAuditEventType
	{
		[EnumValueData(Name = "Status Update", KeyValue = "GLAS00000001")]
		StatusUpdate
	}

	/// <summary>
	/// ToString() on Manual_Drawing_Procedure returns the identifier with underscores. The slash
	/// form "Manual/Drawing/Procedure Document" appears only in the attribute Name.
	/// </summary>
	public enum MOCDocumentCategory
	{
		[EnumValueData(Name = "Manual/Drawing/Procedure Document", KeyValue = "GLAS00000030")]
		Manual_Drawing_Procedure,
		[EnumValueData(Name = "Training Document", KeyValue = "GLAS00000031")]
		Training,
		[EnumValueData(Name = "Others Document", KeyValue = "GLAS00000032")]
		Others
	}

	/// <summary>
	/// ShipStaff and Shipstaff are separate members whose identifiers differ only in letter case.
	/// The first carries a coded KeyValue and the second a KeyValue equal to its identifier.
	/// </summary>
	public enum MOCStaffType
	{
		[EnumValueData(Name = "Ship Staff", KeyValue = "GLAS00000056")]
		ShipStaff,
		[EnumValueData(Name = "Office", KeyValue = "GLAS00000057")]
		Office,
		[EnumValueData(Name = "Third Party", KeyValue = "GLAS00000058")]
		ThirdParty,
		[EnumValueData(Name = "Shipstaff", KeyValue = "Shipstaff")]
		Shipstaff,
		[EnumValueData(Name = "Internal", KeyValue = "Internal")]
		Internal,
		[EnumValueData(Name = "Crew", KeyValue = "Crew")]
		Crew,
		[EnumValueData(Name = "Internal Staff", KeyValue = "InternalStaff")]
		InternalStaff,
		[EnumValueData(Name = "Onboard Crew", KeyValue = "OnboardCrew")]
		OnboardCrew,
		[EnumValueData(Name = "Office Staff", KeyValue = "OfficeStaff")]
		OfficeStaff,
		[EnumValueData(Name = "Office Resource", KeyValue = "OfficeResource")]
		OfficeResource
	}

	/// <summary>
	/// Open, Closed, Rejected and Cancelled each carry a second MOCStatus attribute listing the
	/// MOCStatus values grouped under them. Open lists ten values and the other three list one
	/// each. The upper-case members and Ongoing carry no MOCStatus attribute.
	/// </summary>
	public enum MOCStatStatus
	{
		/// <summary>
		/// ApprovedMOCClosed is listed under Open here, while NotApprovedMOCClosed is listed under
		/// Closed below. Moving a MOCStatus value between these lists changes which MOCStatStatus
		/// member it is grouped with.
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
		[EnumValueData(Name = "Cancelled", KeyValue = "Cancelled")]
		[MOCStatus(MOCStatus.NotApprovedMOCCancelled)]
		Cancelled,
		/// <summary>
		/// OPEN, CLOSED and REJECTED repeat the text of Open, Closed and Rejected in upper case.
		/// They are separate members with their own integers (4, 5 and 6) and no MOCStatus
		/// attribute.
		/// </summary>
		[EnumValueData(Name = "OPEN", KeyValue = "OPEN")]
		OPEN,
		[EnumValueData(Name = "CLOSED", KeyValue = "CLOSED")]
		CLOSED,
		[EnumValueData(Name = "REJECTED", KeyValue = "REJECTED")]
		REJECTED,
		/// <summary>
		/// CLOSE and REJECT differ from CLOSED and REJECTED only in their last letters, so
		/// KeyValues must be compared exactly, not by prefix, to keep them apart.
		/// </summary>
		[EnumValueData(Name = "CLOSE", KeyValue = "CLOSE")]
		CLOSE,
		[EnumValueData(Name = "REJECT", KeyValue = "REJECT")]
		REJECT,
		[EnumValueData(Name = "Ongoing", KeyValue = "Ongoing")]
		Ongoing
	}

	/// <summary>
	/// Temporary and TEMPORARY are distinct members. Temporary has a coded KeyValue and integer 1;
	/// TEMPORARY has a KeyValue equal to its identifier and integer 4.
	/// </summary>
	public enum MOCType
	{
		[EnumValueData(Name = "Permanent", KeyValue = "GLAS00000059")]
		Permanent,
		[EnumValueData(Name = "Temporary", KeyValue = "GLAS00000060")]
		Temporary,
		[EnumValueData(Name = "PMS", KeyValue = "PMS")]
		PMS,
		[EnumValueData(Name = "PERIODIC", KeyValue = "PERIODIC")]
		PERIODIC,
		[EnumValueData(Name = "TEMPORARY", KeyValue = "TEMPORARY")]
		TEMPORARY
	}

	/// <summary>
	/// JSALibrary carries a coded KeyValue and Group a readable one; their integers are 0 and 1.
	/// </summary>
	public enum MaintainerRiskAssessmentSource
	{
		[EnumValueData(Name = "JSA Library", KeyValue = "GLAS00000579")]
		JSALibrary,
		[EnumValueData(Name = "Group", KeyValue = "Group")]
		Group
	}

	/// <summary>
	/// With a single member, RunningHoursRange is also the default value of this type.
	/// </summary>
	public enum MaintenanceIntervalType
	{
		[EnumValueData(Name = "Running Hours Range", KeyValue = "GLAS00000018")]
		RunningHoursRange
	}

	/// <summary>
	/// None is the fourth member, with integer 3, so default(MaintenanceType) and any
	/// zero-initialised field read as ScheduledWorkOrder, not None.
	/// </summary>
	public enum MaintenanceType
	{
		[EnumValueData(Name = "Scheduled Work Order", KeyValue = "ScheduledWorkOrder")]
		ScheduledWorkOrder,
		[EnumValueData(Name = "Ships Work Order", KeyValue = "ShipsWorkOrder")]
		ShipsWorkOrder,
		[EnumValueData(Name = "Hotel Maintenance Manager", KeyValue = "HotelMaintenanceManager")]
		HotelMaintenanceManager,
		[EnumValueData(Name = "None", KeyValue = "None")]
		None,
		[EnumValueData(Name = "Planned", KeyValue = "Planned")]
		Planned,
		[EnumValueData(Name = "Planned Maintenance", KeyValue = "PlannedMaintenance")]
		PlannedMaintenance
	}

	/// <summary>
	/// Model and Designer keep the integers 0 and 1 with coded KeyValues, while MakerModel and
	/// MakerDesigner carry readable KeyValues later on. The Names "Maker Model Link" and "Maker
	/// Model" keep the two pairs apart in display text.
	/// </summary>
	public enum MakerRelationType
	{
		[EnumValueData(Name = "Maker Model Link", KeyValue = "SYST00000165")]
		Model,
		[EnumValueData(Name = "Maker Designer Link", KeyValue = "SYST00000166")]
		Designer,
		[EnumValueData(Name = "Maker Model To Designer", KeyValue = "MakerModelToDesigner")]
		MakerModelToDesigner,
		[EnumValueData(Name = "Primary", KeyValue = "Primary")]
		Primary,
		[EnumValueData(Name = "Maker Model", KeyValue = "MakerModel")]
		MakerModel,
		[EnumValueData(Name = "Maker Designer", KeyValue = "MakerDesigner")]
		MakerDesigner,
		/// <summary>
		/// PMS repeats the Name and KeyValue of MOCType.PMS, but it belongs to a different type and
		/// has a different integer: 6 here, 2 there.
		/// </summary>
		[EnumValueData(Name = "PMS", KeyValue = "PMS")]
		PMS
	}

	/// <summary>
	/// The hyphenated form "Non-Fixed" exists only in the Name; the identifier is NonFixed, and
	/// that is what ToString() and Enum.Parse use.
	/// </summary>
	public enum ManagementInvoiceType
	{
		[EnumValueData(Name = "Fixed",KeyValue = "GLAS00000324")]
		Fixed,
		[EnumValueData(Name = "Non-Fixed",KeyValue = "GLAS00000325")]
		NonFixed
	}

	/// <summary>
	/// Removed is declared first, so it is the default value of this type. OfficeTransferred takes
	/// integer 3 and a KeyValue from a different code prefix than the other three members.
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
		[EnumValueData(Name = "Responsibilty", KeyValue = "GLAS00000262")]
		Responsibilty
	}

	/// <summary>
	/// Other is declared first, so it is the default; MTS is 1. Other's KeyValue string also
	/// appears on OBAccountType.Earnings.
	/// </summary>
	public enum ManagementTypeApplicableForGeneratingCompany
	{
		[EnumValueData(Name = "Other", KeyValue = "GLAS00000004")]
		Other,
		[EnumValueData(Name = "MTS", KeyValue = "GLAS00000008")]
		MTS
	}

	/// <summary>
	/// The integers follow declaration order: Polygon is 0, DistanceFromShore 1 and SingleLine 2.
	/// </summary>
	public enum MapRegionTypeEnum
	{
		[EnumValueData(Name = "Polygon", KeyValue = "GLAS00000064")]
		Polygon,
		[EnumValueData(Name = "Distance from Shore", KeyValue = "GLAS00000065")]
		DistanceFromShore,
		[EnumValueData(Name = "Single Line", KeyValue = "GLAS00000066")]
		SingleLine
	}

	/// <summary>
	/// KeyValues are codes up to PortAndCountryAlertMaintainer and equal the identifiers from
	/// AlertDetails on. InspectionType, InspectionTemplate, INSPECTION and MarineInspectionTypes
	/// are four distinct members, as are WorkFlowMaintainer and Workflow.
	/// </summary>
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
		/// <summary>
		/// The identifier is Document while the Name reads "Document Maintainer", so ToString() and
		/// the Name differ by a word.
		/// </summary>
		[EnumValueData(Name = "Document Maintainer", KeyValue = "GLAS00000192")]
		Document,
		[EnumValueData(Name = "Work Flow Maintainer", KeyValue = "GLAS00000205")]
		WorkFlowMaintainer,
		[EnumValueData(Name = "Port Location Ship Yard", KeyValue = "GLAS00000613")]
		PortLocationShipYard,
        [EnumValueData(Name = "Inspection Template", KeyValue = "MRAA00000196")]
        InspectionTemplate,
        [EnumValueData(Name = "Port and Country Alert Maintainer", KeyValue = "MRAA00000202")]
        PortAndCountryAlertMaintainer,
        [EnumValueData(Name = "Alert Details", KeyValue = "AlertDetails")]
        AlertDetails,
        [EnumValueData(Name = "INSPECTION", KeyValue = "INSPECTION")]
        INSPECTION,
        [EnumValueData(Name = "Marine Inspection Types", KeyValue = "MarineInspectionTypes")]
        MarineInspectionTypes,
        [EnumValueData(Name = "YRD", KeyValue = "YRD")]
        YRD,
        [EnumValueData(Name = "Workflow", KeyValue = "Workflow")]
        Workflow
    }

	/// <summary>
	/// With a single member, Inspection is also the default value of this type.
	/// </summary>
	public enum MarineQuestionAnswerSource
	{
		[EnumValueData(Name = "Inspection", KeyValue = "GLAS00000217")]
		Inspection
	}

	/// <summary>
	/// The first three members carry coded KeyValues and the last four carry readable words. The
	/// integers run from 0 to 6 in declaration order.
	/// </summary>
	public enum MarineVesselTypeMapping
	{
		[EnumValueData(Name = "InspectionMaintainerVesselMapping", KeyValue = "GLAS00000232")]
		InspectionMaintainerVesselMapping,
		[EnumValueData(Name = "JSALibraryVesselTypeMapping", KeyValue = "GLAS00000576")]
		JSALibraryVesselTypeMapping,
		[EnumValueData(Name = "ChecklistMaintainerVesselTypeMapping", KeyValue = "MRAA00000098")]
		ChecklistMaintainerVesselTypeMapping,
		[EnumValueData(Name = "Question", KeyValue = "Question")]
		Question,
		[EnumValueData(Name = "EP Maintainer", KeyValue = "EPMaintainer")]
		EPMaintainer,
		[EnumValueData(Name = "Is Associated", KeyValue = "IsAssociated")]
		IsAssociated,
		[EnumValueData(Name = "Job Library", KeyValue = "JobLibrary")]
		JobLibrary
	}

	/// <summary>
	/// Up to MarketPlaceSupplierAvailableOnSelectedPortText, each Name equals its identifier but
	/// the member still carries a separate coded KeyValue. Later members carry KeyValues equal to
	/// their identifiers.
	/// </summary>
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
		[EnumValueData(Name = "MarketPlaceCatalogNotAvailableOnSelectedPortText", KeyValue = "GLAS00000442")]
		MarketPlaceCatalogNotAvailableOnSelectedPortText,
		[EnumValueData(Name = "MarketPlacePortSelectionMandatoryMessage", KeyValue = "GLAS00000523")]
		MarketPlacePortSelectionMandatoryMessage,
		[EnumValueData(Name = "MarketPlaceSupplierAvailableOnSelectedPortText", KeyValue = "GLAS00000574")]
		MarketPlaceSupplierAvailableOnSelectedPortText,
		[EnumValueData(Name = "Catalogue From Belvito Tag", KeyValue = "CatalogueFromBelvitoTag")]
		CatalogueFromBelvitoTag,
		[EnumValueData(Name = "Catalogue From Belvito Note", KeyValue = "CatalogueFromBelvitoNote")]
		CatalogueFromBelvitoNote,
		/// <summary>
		/// Enable, Enabled and MarketPlaceEnable are distinct members with distinct KeyValues, and
		/// so are Activated, MarketPlaceActivated and ActivatedText. Each must be referenced by its
		/// exact identifier.
		/// </summary>
		[EnumValueData(Name = "Enable", KeyValue = "Enable")]
		Enable,
		[EnumValueData(Name = "Activated", KeyValue = "Activated")]
		Activated,
		[EnumValueData(Name = "Mapped Text", KeyValue = "MappedText")]
		MappedText,
		/// <summary>
		/// The two PURCHASING_MODULE members spell their Names with spaces and their KeyValues with
		/// underscores. AVLBLE is kept exactly as written in both.
		/// </summary>
		[EnumValueData(Name = "PURCHASING MODULE COMPONENT SELECT AVLBLE MARKET PLACE", KeyValue = "PURCHASING_MODULE_COMPONENT_SELECT_AVLBLE_MARKET_PLACE")]
		PURCHASING_MODULE_COMPONENT_SELECT_AVLBLE_MARKET_PLACE,
		[EnumValueData(Name = "PURCHASING MODULE COMPONENT SELECT ACTIVATED MARKET PLACE", KeyValue = "PURCHASING_MODULE_COMPONENT_SELECT_ACTIVATED_MARKET_PLACE")]
		PURCHASING_MODULE_COMPONENT_SELECT_ACTIVATED_MARKET_PLACE,
		[EnumValueData(Name = "MarketPlacePartText", KeyValue = "MarketPlacePartText")]
		MarketPlacePartText,
		[EnumValueData(Name = "MarketPlaceActivatedText", KeyValue = "MarketPlaceActivatedText")]
		MarketPlaceActivatedText,
		[EnumValueData(Name = "MarketPlaceProductItemName", KeyValue = "MarketPlaceProductItemName")]
		MarketPlaceProductItemName,
		[EnumValueData(Name = "MarketPlaceActivateText", KeyValue = "MarketPlaceActivateText")]
		MarketPlaceActivateText,
		[EnumValueData(Name = "MarketPlaceActivated", KeyValue = "MarketPlaceActivated")]
		MarketPlaceActivated,
		[EnumValueData(Name = "ItemText", KeyValue = "ItemText")]
		ItemText,
		[EnumValueData(Name = "Enabled", KeyValue = "Enabled")]
		Enabled,
		[EnumValueData(Name = "ItemMapped", KeyValue = "ItemMapped")]
		ItemMapped,
		[EnumValueData(Name = "EnabledPurchaseBasketRequisition", KeyValue = "EnabledPurchaseBasketRequisition")]
		EnabledPurchaseBasketRequisition,
		[EnumValueData(Name = "ActivatedPurchaseBasketRequisition", KeyValue = "ActivatedPurchaseBasketRequisition")]
		ActivatedPurchaseBasketRequisition,
		[EnumValueData(Name = "MappedPurchaseBasketRequisition", KeyValue = "MappedPurchaseBasketRequisition")]
		MappedPurchaseBasketRequisition,
		[EnumValueData(Name = "MarketPlaceEnable", KeyValue = "MarketPlaceEnable")]
		MarketPlaceEnable,
		[EnumValueData(Name = "ActivatedText", KeyValue = "ActivatedText")]
		ActivatedText
	}

	/// <summary>
	/// The single member's KeyValue is the unit symbol kg rather than a code, while its Name is the
	/// word written out.
	/// </summary>
	public enum MeasurementUnitType
	{
		[EnumValueData(Name = "Kilograms", KeyValue = "kg")]
		Kilograms
	}

	/// <summary>
	/// EmissionSource is 0 and FuelTank is 1. The enum identifier is used exactly as written.
	/// </summary>
	public enum MeauringEquipmentSource
	{
		[EnumValueData(Name = "Emission Source", KeyValue = "GLAS00000199")]
		EmissionSource,
		[EnumValueData(Name = "Fuel Tank", KeyValue = "GLAS00000200")]
		FuelTank
	}

	/// <summary>
	/// This is the only enum here with explicit integers: Illness is 1 and Injury is 2.
	/// default(MedicalManagerType) is therefore 0, which names no member, so Enum.IsDefined returns
	/// false for it. The KeyValues are the single letters M and I.
	/// </summary>
	public enum MedicalManagerType
	{
		[EnumValueData(Name = "Illness", KeyValue = "M")]
		Illness = 1,
		[EnumValueData(Name = "Injury", KeyValue = "I")]
		Injury = 2
	}

	/// <summary>
	/// Rinsing, Steaming and CleaningWithChemicals take the integers 0, 1 and 2. The Name "Cleaning
	/// with Chemicals" keeps a lower-case "with" that the identifier does not.
	/// </summary>
	public enum MethodApplied
	{
		[EnumValueData(Name = "Rinsing", KeyValue = "GLAS00000046")]
		Rinsing,
		[EnumValueData(Name = "Steaming", KeyValue = "GLAS00000047")]
		Steaming,
		[EnumValueData(Name = "Cleaning with Chemicals", KeyValue = "GLAS00000048")]
		CleaningWithChemicals
	}

	/// <summary>
	/// Pending, Approved and Rejected carry coded KeyValues, and the other six carry readable ones.
	/// Approved (1) and EscalationApproved (6) are separate members, as are Rejected (2) and
	/// EscalationRejected (5).
	/// </summary>
	public enum MocEscalationStatus
	{
		[EnumValueData(Name = "Pending", KeyValue = "GLAS00000111")]
		Pending,
		[EnumValueData(Name = "Approved", KeyValue = "GLAS00000112")]
		Approved,
		[EnumValueData(Name = "Rejected", KeyValue = "GLAS00000113")]
		Rejected,
		[EnumValueData(Name = "Concluding", KeyValue = "Concluding")]
		Concluding,
		[EnumValueData(Name = "Open", KeyValue = "Open")]
		Open,
		[EnumValueData(Name = "Escalation Rejected", KeyValue = "EscalationRejected")]
		EscalationRejected,
		[EnumValueData(Name = "Escalation Approved", KeyValue = "EscalationApproved")]
		EscalationApproved,
		[EnumValueData(Name = "Pending Review", KeyValue = "PendingReview")]
		PendingReview,
		[EnumValueData(Name = "Closed", KeyValue = "Closed")]
		Closed
	}

	/// <summary>
	/// This type shares the member names Pending, Approved and Rejected with MocEscalationStatus
	/// but uses its own KeyValue codes, so members cannot be matched across the two by KeyValue. By
	/// integer the first three line up (0, 1 and 2), while Closed is 4 here and 8 there.
	/// </summary>
	public enum MocEscalationTaskStatus
	{
		[EnumValueData(Name = "Pending", KeyValue = "GLAS00000117")]
		Pending,
		[EnumValueData(Name = "Approved", KeyValue = "GLAS00000118")]
		Approved,
		[EnumValueData(Name = "Rejected", KeyValue = "GLAS00000119")]
		Rejected,
		[EnumValueData(Name = "Rework", KeyValue = "Rework")]
		Rework,
		[EnumValueData(Name = "Closed", KeyValue = "Closed")]
		Closed
	}

	/// <summary>
	/// The integers 0 to 4 follow declaration order. The KeyValue codes skip a step between
	/// PermitRequired and JSARequired, which has no effect on the integers.
	/// </summary>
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
	/// Pending is 0, Completed 1 and Cancelled 2. Cancelled's code breaks from the run of the first
	/// two, but its integer still follows on.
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

	/// <summary>
	/// Open is declared before Closed, yet Open's KeyValue sorts after Closed's. Ordering by
	/// KeyValue string and ordering by integer therefore put these two members in different orders.
	/// </summary>
	public enum OBAccountStatus
	{
		[EnumValueData(Name = "Open", KeyValue = "GLAS00000036")]
		Open,
		[EnumValueData(Name = "Closed", KeyValue = "GLAS00000035")]
		Closed,
		[EnumValueData(Name = "Submitted to Office", KeyValue = "GLAS00000055")]
		SubmittedtoOffice,
		[EnumValueData(Name = "Pending Final Approval", KeyValue = "PendingFinalApproval")]
		PendingFinalApproval,
		[EnumValueData(Name = "Pending", KeyValue = "Pending")]
		Pending,
		[EnumValueData(Name = "Under Review", KeyValue = "UnderReview")]
		UnderReview,
		[EnumValueData(Name = "Returned", KeyValue = "Returned")]
		Returned,
		[EnumValueData(Name = "Generated", KeyValue = "Generated")]
		Generated,
		[EnumValueData(Name = "In Progress", KeyValue = "InProgress")]
		InProgress,
		[EnumValueData(Name = "Not Allotment", KeyValue = "NotAllotment")]
		NotAllotment,
		[EnumValueData(Name = "On Hold", KeyValue = "OnHold")]
		OnHold,
		[EnumValueData(Name = "Submitted", KeyValue = "Submitted")]
		Submitted,
		[EnumValueData(Name = "Account Opening Balance", KeyValue = "AccountOpeningBalance")]
		AccountOpeningBalance,
		[EnumValueData(Name = "Account Closed", KeyValue = "AccountClosed")]
		AccountClosed,
		[EnumValueData(Name = "Current", KeyValue = "Current")]
		Current,
		[EnumValueData(Name = "Draft", KeyValue = "Draft")]
		Draft,
		[EnumValueData(Name = "Locked", KeyValue = "Locked")]
		Locked,
		[EnumValueData(Name = "Not Applicable", KeyValue = "NotApplicable")]
		NotApplicable,
		/// <summary>
		/// None is integer 18, so a zero-initialised OBAccountStatus reads as Open rather than
		/// None.
		/// </summary>
		[EnumValueData(Name = "None", KeyValue = "None")]
		None,
		[EnumValueData(Name = "ACCOUNT SETUP COMPLETED", KeyValue = "ACCOUNT_SETUP_COMPLETED")]
		ACCOUNT_SETUP_COMPLETED,
		[EnumValueData(Name = "ACCOUNT SETUP NOT DONE", KeyValue = "ACCOUNT_SETUP_NOT_DONE")]
		ACCOUNT_SETUP_NOT_DONE,
		[EnumValueData(Name = "Paid", KeyValue = "Paid")]
		Paid,
		[EnumValueData(Name = "Active", KeyValue = "Active")]
		Active,
		[EnumValueData(Name = "Transferred", KeyValue = "Transferred")]
		Transferred,
		/// <summary>
		/// History and Historic are separate members with separate KeyValues, so neither string
		/// parses to the other member.
		/// </summary>
		[EnumValueData(Name = "History", KeyValue = "History")]
		History,
		[EnumValueData(Name = "Historic", KeyValue = "Historic")]
		Historic,
		[EnumValueData(Name = "Error", KeyValue = "Error")]
		Error,
		[EnumValueData(Name = "BLANK", KeyValue = "BLANK")]
		BLANK,
		[EnumValueData(Name = "Not Signed", KeyValue = "NotSigned")]
		NotSigned
	}
    /// <summary>
    /// KeyValues are codes up to CommunicationsAccount and readable words from Cash on. Several
    /// spellings recur as separate members, each with its own integer: Slopchest, SlopChest,
    /// SLOPCHEST and SlopchestAccount; ShipMoney and Shipmoney; and Welfare, WELFARE and
    /// WELFARE_ACCOUNT.
    /// </summary>
    public enum OBAccountType
	{
		/// <summary>
		/// CashAccount is declared first, so it is the default value. Its KeyValue is the same
		/// string as MOCAuditEventType.StatusUpdate's.
		/// </summary>
		[EnumValueData(Name = "Cash Account", KeyValue = "GLAS00000001")]
		CashAccount,
		[EnumValueData(Name = "Welfare Account", KeyValue = "GLAS00000002")]
		WelfareAccount,
		[EnumValueData(Name = "Slopchest Account", KeyValue = "GLAS00000003")]
		SlopchestAccount,
		/// <summary>
		/// Earnings, StaticInput and CommunicationsAccount reuse KeyValue strings that other enums
		/// in this namespace also use. A KeyValue is therefore only unique together with its enum
		/// type.
		/// </summary>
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
		CommunicationsAccount,
		[EnumValueData(Name = "Cash", KeyValue = "Cash")]
		Cash,
		[EnumValueData(Name = "Budget", KeyValue = "Budget")]
		Budget,
		[EnumValueData(Name = "Sales To Crew", KeyValue = "SalesToCrew")]
		SalesToCrew,
		[EnumValueData(Name = "Crew Cash Advance", KeyValue = "CrewCashAdvance")]
		CrewCashAdvance,
		[EnumValueData(Name = "Sales Transaction", KeyValue = "SalesTransaction")]
		SalesTransaction,
		[EnumValueData(Name = "Cash Advance", KeyValue = "CashAdvance")]
		CashAdvance,
		[EnumValueData(Name = "OB Earning", KeyValue = "OB_Earning")]
		OB_Earning,
		[EnumValueData(Name = "OB Deduction", KeyValue = "OB_Deduction")]
		OB_Deduction,
		[EnumValueData(Name = "OB Cash Account", KeyValue = "OB_CashAccount")]
		OB_CashAccount,
		[EnumValueData(Name = "Own Account", KeyValue = "OwnAccount")]
		OwnAccount,
		[EnumValueData(Name = "Allotment", KeyValue = "Allotment")]
		Allotment,
		[EnumValueData(Name = "Expense", KeyValue = "Expense")]
		Expense,
		[EnumValueData(Name = "POC", KeyValue = "POC")]
		POC,
		[EnumValueData(Name = "Welfare", KeyValue = "Welfare")]
		Welfare,
		/// <summary>
		/// Earning_Deduction and the later EarningDeduction share the Name "Earning Deduction", and
		/// their KeyValues differ only by an underscore. The Name alone does not identify one
		/// member.
		/// </summary>
		[EnumValueData(Name = "Earning Deduction", KeyValue = "Earning_Deduction")]
		Earning_Deduction,
		[EnumValueData(Name = "CA Detailed Summary", KeyValue = "CA_Detailed_Summary")]
		CA_Detailed_Summary,
		[EnumValueData(Name = "Credit Card", KeyValue = "CreditCard")]
		CreditCard,
		[EnumValueData(Name = "Transaction Cash Advances", KeyValue = "TransactionCashAdvances")]
		TransactionCashAdvances,
		[EnumValueData(Name = "Opening Balance Cash", KeyValue = "OpeningBalanceCash")]
		OpeningBalanceCash,
		[EnumValueData(Name = "Task Pay", KeyValue = "TaskPay")]
		TaskPay,
		[EnumValueData(Name = "Vessel Expenses", KeyValue = "VesselExpenses")]
		VesselExpenses,
		[EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
		Vessel,
		[EnumValueData(Name = "Crews", KeyValue = "Crews")]
		Crews,
		[EnumValueData(Name = "Crew", KeyValue = "Crew")]
		Crew,
		/// <summary>
		/// SLOPCHEST (38) is separate from SlopChest (39) and Slopchest (42), whose KeyValues
		/// differ from it only in letter case.
		/// </summary>
		[EnumValueData(Name = "PETTYCASH", KeyValue = "PETTYCASH")]
		PETTYCASH,
		[EnumValueData(Name = "COMMUNICATION", KeyValue = "COMMUNICATION")]
		COMMUNICATION,
		[EnumValueData(Name = "MESS", KeyValue = "MESS")]
		MESS,
		[EnumValueData(Name = "WELFARE", KeyValue = "WELFARE")]
		WELFARE,
		[EnumValueData(Name = "SLOPCHEST", KeyValue = "SLOPCHEST")]
		SLOPCHEST,
		[EnumValueData(Name = "Slop Chest", KeyValue = "SlopChest")]
		SlopChest,
		[EnumValueData(Name = "Hospital Funds", KeyValue = "HospitalFunds")]
		HospitalFunds,
		[EnumValueData(Name = "Business Funds", KeyValue = "BusinessFunds")]
		BusinessFunds,
		[EnumValueData(Name = "Slopchest", KeyValue = "Slopchest")]
		Slopchest,
		[EnumValueData(Name = "Earning Deductions", KeyValue = "EarningDeductions")]
		EarningDeductions,
		[EnumValueData(Name = "Portage Bill", KeyValue = "PortageBill")]
		PortageBill,
		[EnumValueData(Name = "Cash Eur", KeyValue = "CashEur")]
		CashEur,
		[EnumValueData(Name = "Under And Over Payment", KeyValue = "UnderAndOverPayment")]
		UnderAndOverPayment,
		[EnumValueData(Name = "Earnings Deductions Account", KeyValue = "EarningsDeductionsAccount")]
		EarningsDeductionsAccount,
		/// <summary>
		/// None is integer 48, so a zero-initialised OBAccountType reads as CashAccount, not None.
		/// </summary>
		[EnumValueData(Name = "None", KeyValue = "None")]
		None,
		[EnumValueData(Name = "Ti Wages", KeyValue = "TiWages")]
		TiWages,
		[EnumValueData(Name = "Ti Time Off Benefits", KeyValue = "TiTimeOffBenefits")]
		TiTimeOffBenefits,
		[EnumValueData(Name = "Ti Earnings And Deductions", KeyValue = "TiEarningsAndDeductions")]
		TiEarningsAndDeductions,
		[EnumValueData(Name = "Deduction", KeyValue = "Deduction")]
		Deduction,
		/// <summary>
		/// ShipMoney and the later Shipmoney have identifiers and KeyValues that differ only in the
		/// case of one letter.
		/// </summary>
		[EnumValueData(Name = "Ship Money", KeyValue = "ShipMoney")]
		ShipMoney,
		[EnumValueData(Name = "Not Applicable", KeyValue = "NotApplicable")]
		NotApplicable,
		[EnumValueData(Name = "Earning Deductions Account", KeyValue = "EarningDeductionsAccount")]
		EarningDeductionsAccount,
		[EnumValueData(Name = "Kind Cash", KeyValue = "KindCash")]
		KindCash,
		[EnumValueData(Name = "Local Currency", KeyValue = "LocalCurrency")]
		LocalCurrency,
		[EnumValueData(Name = "Account Payable", KeyValue = "AccountPayable")]
		AccountPayable,
		[EnumValueData(Name = "Shipmoney", KeyValue = "Shipmoney")]
		Shipmoney,
		[EnumValueData(Name = "Communications", KeyValue = "Communications")]
		Communications,
		[EnumValueData(Name = "WELFARE ACCOUNT", KeyValue = "WELFARE_ACCOUNT")]
		WELFARE_ACCOUNT,
		[EnumValueData(Name = "Crew Account", KeyValue = "CrewAccount")]
		CrewAccount,
		/// <summary>
		/// The member transaction is lower case in its identifier, Name and KeyValue alike.
		/// </summary>
		[EnumValueData(Name = "transaction", KeyValue = "transaction")]
		transaction,
		[EnumValueData(Name = "Payroll", KeyValue = "Payroll")]
		Payroll,
		[EnumValueData(Name = "Crew Earning Deduction", KeyValue = "CrewEarningDeduction")]
		CrewEarningDeduction,
		[EnumValueData(Name = "Hotel Oral Agreement And Onboard Expenses Account", KeyValue = "HotelOralAgreementAndOnboardExpensesAccount")]
		HotelOralAgreementAndOnboardExpensesAccount,
		[EnumValueData(Name = "OB", KeyValue = "OB")]
		OB,
		[EnumValueData(Name = "Recovery", KeyValue = "Recovery")]
		Recovery,
		[EnumValueData(Name = "Earnings Payable", KeyValue = "EarningsPayable")]
		EarningsPayable,
		[EnumValueData(Name = "Deductions Recievable", KeyValue = "DeductionsRecievable")]
		DeductionsRecievable,
		[EnumValueData(Name = "EXPENSES", KeyValue = "EXPENSES")]
		EXPENSES,
		[EnumValueData(Name = "Total Amount Pafor Advance Listing", KeyValue = "TotalAmountPaforAdvanceListing")]
		TotalAmountPaforAdvanceListing,
		[EnumValueData(Name = "Earning Deduction", KeyValue = "EarningDeduction")]
		EarningDeduction,
		[EnumValueData(Name = "Earning Deduction Earning", KeyValue = "EarningDeduction_Earning")]
		EarningDeduction_Earning,
		/// <summary>
		/// EarningDeduction_Earning and EarningDeduction_Deduction are the last members. Appending
		/// after them keeps every existing integer, while inserting a member anywhere above shifts
		/// the integers of all the members below it.
		/// </summary>
		[EnumValueData(Name = "Earning Deduction Deduction", KeyValue = "EarningDeduction_Deduction")]
		EarningDeduction_Deduction
	}
}
