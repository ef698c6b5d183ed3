/*
 * Caches, as static read-only fields, relation objects taken from UserDetailRelations, so code
 * that builds queries or prefetch paths can reuse one object instead of making a new
 * UserDetailRelations each time. Each field gets its own new UserDetailRelations and keeps only
 * the value of one property. Because the class has an explicit static constructor, the runtime
 * runs all of these initializers once, top to bottom, on the first access to any field. From then
 * on every caller shares the same objects. Several target entities appear more than once, and the
 * name suffix tells those fields apart.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for easy access to the relations this entity has, which can be used e.q. for prefetch paths</summary>
	internal static class StaticUserDetailRelations
	{
		/// <summary>CTor</summary>
		static StaticUserDetailRelations()
		{
		}

		/// <summary>
		/// The UserDetailRelations built here is not stored anywhere. Only the property value
		/// survives, so the cost of building each relation is paid once per field at type
		/// initialization rather than once per use.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerAuditLogEntityUsingLglUpdatedByStatic = new UserDetailRelations().GeneralLedgerAuditLogEntityUsingLglUpdatedBy;
		/// <summary>
		/// GeneralLedgerMemo has two fields, GlmTo and GlmFrom, each read from a different
		/// UserDetailRelations property. The target entity alone does not say which relation you
		/// hold, so callers must pick by suffix.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerMemoEntityUsingGlmToStatic = new UserDetailRelations().GeneralLedgerMemoEntityUsingGlmTo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerMemoEntityUsingGlmFromStatic = new UserDetailRelations().GeneralLedgerMemoEntityUsingGlmFrom;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerNotesEntityUsingLgnCreatedByStatic = new UserDetailRelations().GeneralLedgerNotesEntityUsingLgnCreatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerNotesEntityUsingLgnUpdatedByStatic = new UserDetailRelations().GeneralLedgerNotesEntityUsingLgnUpdatedBy;
		/// <summary>
		/// No initializer reads another field of this class. Each depends only on its own new
		/// instance, so reordering these lines does not change any value.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltUpdatedByStatic = new UserDetailRelations().GeneralLedgerTransactionEntityUsingGltUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltCreatedByStatic = new UserDetailRelations().GeneralLedgerTransactionEntityUsingGltCreatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceBasicServiceItemEntityUsingLastUpdatedByStatic = new UserDetailRelations().InvoiceBasicServiceItemEntityUsingLastUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDocumentEntityUsingUpdatedByStatic = new UserDetailRelations().InvoiceDocumentEntityUsingUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingInhCreatedByStatic = new UserDetailRelations().InvoiceHeaderEntityUsingInhCreatedBy;
		/// <summary>
		/// InvoiceMemo is reached through two properties and InvoiceTemporaryMemo through three
		/// (From, To, UpdatedBy). Swapping one for another still compiles, because all of them are
		/// typed as IEntityRelation, but it selects a different relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceMemoEntityUsingImeFromStatic = new UserDetailRelations().InvoiceMemoEntityUsingImeFrom;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceMemoEntityUsingImeToUserIdStatic = new UserDetailRelations().InvoiceMemoEntityUsingImeToUserId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryMemoEntityUsingIhmFromUserIdStatic = new UserDetailRelations().InvoiceTemporaryMemoEntityUsingIhmFromUserId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryMemoEntityUsingIhmToUserIdStatic = new UserDetailRelations().InvoiceTemporaryMemoEntityUsingIhmToUserId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryMemoEntityUsingIhmUpdatedByStatic = new UserDetailRelations().InvoiceTemporaryMemoEntityUsingIhmUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInvHeaderMemoEntityUsingVhmFromUserIdStatic = new UserDetailRelations().VesInvHeaderMemoEntityUsingVhmFromUserId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInvHeaderMemoEntityUsingVhmToUserIdStatic = new UserDetailRelations().VesInvHeaderMemoEntityUsingVhmToUserId;
		/// <summary>
		/// If any property getter used in these initializers throws, type initialization fails.
		/// Every later access to any field of this class then throws TypeInitializationException,
		/// not just access to the failing one.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsUserEntityUsingUsrIdStatic = new UserDetailRelations().ApsUserEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetAuditLogEntityUsingUsrIdStatic = new UserDetailRelations().BudgetAuditLogEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingEttCreatedByStatic = new UserDetailRelations().CloudDocumentEntityUsingEttCreatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpAuditLogEntityUsingCalUpdatedByStatic = new UserDetailRelations().CmpAuditLogEntityUsingCalUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserVettingCategoryEntityUsingUsrIdStatic = new UserDetailRelations().UserVettingCategoryEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingTemplateEntityUsingSubmittedByStatic = new UserDetailRelations().VettingTemplateEntityUsingSubmittedBy;
		/// <summary>
		/// Each initializer names its UserDetailRelations property directly. Renaming or removing
		/// that property breaks this class at compile time, and the field name has to be changed by
		/// hand to keep the two in step.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmoUserVesselFleetEntityEntityUsingUsrIdStatic = new UserDetailRelations().CmoUserVesselFleetEntityEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalEntityUsingAppCmUsrIdStatic = new UserDetailRelations().CrewAppraisalEntityUsingAppCmUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewArchiveDocumentEntityUsingCrdArchivedByStatic = new UserDetailRelations().CrewArchiveDocumentEntityUsingCrdArchivedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAvailabilityNotificationEntityUsingUpdatedByStatic = new UserDetailRelations().CrewAvailabilityNotificationEntityUsingUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewClientUserMapEntityUsingUsrIdStatic = new UserDetailRelations().CrewClientUserMapEntityUsingUsrId;
		/// <summary>
		/// CrewContactHistory is reached here through two fields, UsrId and CrcUpdatedBy.
		/// CrewContactsScheduled, just below, also has two fields. Each field is a separate object
		/// even when the target entity is the same.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactHistoryEntityUsingUsrIdStatic = new UserDetailRelations().CrewContactHistoryEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactHistoryEntityUsingCrcUpdatedByStatic = new UserDetailRelations().CrewContactHistoryEntityUsingCrcUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactsScheduledEntityUsingCckUserRequestedStatic = new UserDetailRelations().CrewContactsScheduledEntityUsingCckUserRequested;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContactsScheduledEntityUsingCckAssignedUsrIdStatic = new UserDetailRelations().CrewContactsScheduledEntityUsingCckAssignedUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractSigningManagerEntityUsingUsrIdStatic = new UserDetailRelations().CrewContractSigningManagerEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleOfficeEntityUsingUsrIdStatic = new UserDetailRelations().CrewIncompatibleOfficeEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewLineupEntityUsingLnpCreatedByStatic = new UserDetailRelations().CrewLineupEntityUsingLnpCreatedBy;
		/// <summary>
		/// CrewLineup's second relation uses the LnpOwner suffix. Like CreatedBy above it, it comes
		/// from its own property, so code needing one of them must name it exactly.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewLineupEntityUsingLnpOwnerStatic = new UserDetailRelations().CrewLineupEntityUsingLnpOwner;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewOptimiserRequestEntityUsingUsrIdStatic = new UserDetailRelations().CrewOptimiserRequestEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalNoteEntityUsingCrnUpdatedByStatic = new UserDetailRelations().CrewPersonalNoteEntityUsingCrnUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningHistoryEntityUsingCphCreatedByStatic = new UserDetailRelations().CrewPlanningHistoryEntityUsingCphCreatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceEventEntityUsingEvtCreatedByStatic = new UserDetailRelations().CrewServiceEventEntityUsingEvtCreatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewWorkingListEntityUsingUsrIdStatic = new UserDetailRelations().CrewWorkingListEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwHobReportEntityUsingUsrIdStatic = new UserDetailRelations().CrwHobReportEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserCrewTrackerEntityUsingUsrIdStatic = new UserDetailRelations().UserCrewTrackerEntityUsingUsrId;
		/// <summary>
		/// The runtime runs static initializers under its type-initialization lock. Threads that
		/// touch this class for the first time at the same moment all see the same finished
		/// objects, and none sees a half-built one.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBCrewObjectivesHistoryEntityUsingCohSupdtUsrIdStatic = new UserDetailRelations().CRWOBCrewObjectivesHistoryEntityUsingCohSupdtUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefEntityUsingCjbSupdtUsrIdStatic = new UserDetailRelations().CRWOBJoiningBriefEntityUsingCjbSupdtUsrId;
		/// <summary>
		/// CurrencyHistory has three fields, AuthorisedBy, CreatedBy and UpdatedBy, each filled
		/// from its own property. All three are read during the same type initialization.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyHistoryEntityUsingCrhAuthorisedByStatic = new UserDetailRelations().CurrencyHistoryEntityUsingCrhAuthorisedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyHistoryEntityUsingCrhCreatedByStatic = new UserDetailRelations().CurrencyHistoryEntityUsingCrhCreatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyHistoryEntityUsingCrhUpdatedByStatic = new UserDetailRelations().CurrencyHistoryEntityUsingCrhUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityScannedDownloadLogEntityUsingUsrIdStatic = new UserDetailRelations().CloudEntityScannedDownloadLogEntityUsingUsrId;
		/// <summary>
		/// DocManCloudFileComment appears twice, through DmcAcceptedBy and UsrId. Fields are not
		/// always grouped by target entity, so search by entity name to find every relation to one
		/// target.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileCommentEntityUsingDmcAcceptedByStatic = new UserDetailRelations().DocManCloudFileCommentEntityUsingDmcAcceptedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileCommentEntityUsingUsrIdStatic = new UserDetailRelations().DocManCloudFileCommentEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileRequestLogEntityUsingUsrIdStatic = new UserDetailRelations().DocManCloudFileRequestLogEntityUsingUsrId;
		/// <summary>
		/// DocManCloudFileViewLog has another field further down, with the DmfUpdatedBy suffix. The
		/// two are not next to each other.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileViewLogEntityUsingUsrIdStatic = new UserDetailRelations().DocManCloudFileViewLogEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManDetailsSubscriptionLogEntityUsingUsrIdStatic = new UserDetailRelations().DocManDetailsSubscriptionLogEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignMaintainerEntityUsingDcdUpdatedByStatic = new UserDetailRelations().VesDrillCampaignMaintainerEntityUsingDcdUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookRemarkEntityUsingElrUpdatedByStatic = new UserDetailRelations().ElbLogBookRemarkEntityUsingElrUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RenteviaDetailEntityUsingEdlApprovedByStatic = new UserDetailRelations().RenteviaDetailEntityUsingEdlApprovedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionOfficeReviewerEntityUsingUsrIdReviewerStatic = new UserDetailRelations().VesInspectionOfficeReviewerEntityUsingUsrIdReviewer;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingUsrIdResponsibleStatic = new UserDetailRelations().MocTaskBreakDownEntityUsingUsrIdResponsible;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlCrewArEntityUsingConfirmedUsrIdStatic = new UserDetailRelations().PrlCrewArEntityUsingConfirmedUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPayscaleTemplateEntityUsingPteUpdatedByStatic = new UserDetailRelations().PrlPayscaleTemplateEntityUsingPteUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingUsrIdAckByReceievingCompanyStatic = new UserDetailRelations().PPMLandingFormDetailEntityUsingUsrIdAckByReceievingCompany;
		/// <summary>
		/// IEntityRelation exposes AddEntityFieldPair and settable inheritance info, as
		/// UserFleetRelations shows. Each cached object here is shared by every caller, so changing
		/// one through those members would change it for all later users of this field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PTOMRoleUserEntityUsingUsrIdStatic = new UserDetailRelations().PTOMRoleUserEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderAuditLogEntityUsingOalUpdatedByStatic = new UserDetailRelations().OrderAuditLogEntityUsingOalUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderAuthorisationEntityUsingUsrIdStatic = new UserDetailRelations().OrderAuthorisationEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteEntityUsingMorFromStatic = new UserDetailRelations().OrderNoteEntityUsingMorFrom;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteEntityUsingMorToUserIdStatic = new UserDetailRelations().OrderNoteEntityUsingMorToUserId;
		/// <summary>
		/// These fields are internal. Only code in the same assembly can read the cached objects;
		/// everything else has to go through UserDetailRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecuredUserRoleEntityUsingUsrIdStatic = new UserDetailRelations().SecuredUserRoleEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserAuditEventLogEntityUsingUsrIdStatic = new UserDetailRelations().UserAuditEventLogEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserIdExtEntityUsingUsrIdStatic = new UserDetailRelations().UserIdExtEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserTaskRecipientEntityUsingShipsureUserIdStatic = new UserDetailRelations().UserTaskRecipientEntityUsingShipsureUserId;
		/// <summary>
		/// Fleet is reached through two fields: this one with the UsrId suffix, and
		/// FleetEntityUsingFltIdStatic at the end of the class. They come from different properties
		/// and are not interchangeable.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingUsrIdStatic = new UserDetailRelations().FleetEntityUsingUsrId;
		/// <summary>
		/// Inspection is reached through two fields that are not next to each other. This one uses
		/// UsrIdInspector, and the later one uses VstUpdatedBy.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingUsrIdInspectorStatic = new UserDetailRelations().InspectionEntityUsingUsrIdInspector;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosCharterHistoryEntityUsingHchUpdatedByStatic = new UserDetailRelations().PosCharterHistoryEntityUsingHchUpdatedBy;
		/// <summary>
		/// UserFleetRelations.UserDetailEntityUsingUsrId builds a many-to-one relation pairing
		/// UserDetailFields.UsrId with UserFleetFields.UsrId. This field holds the
		/// UserDetailRelations property that names UserFleet over UsrId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserFleetEntityUsingUsrIdStatic = new UserDetailRelations().UserFleetEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesContPrchStatic = new UserDetailRelations().VesselEntityUsingVesContPrch;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselResponsibilityServiceEntityUsingUsrIdStatic = new UserDetailRelations().VesselResponsibilityServiceEntityUsingUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSDigitalNoonVerificationResponseEntityUsingUsrIdApprovedByStatic = new UserDetailRelations().POSDigitalNoonVerificationResponseEntityUsingUsrIdApprovedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileEntityUsingDmfUpdatedByStatic = new UserDetailRelations().DocManCloudFileEntityUsingDmfUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManCloudFileViewLogEntityUsingDmfUpdatedByStatic = new UserDetailRelations().DocManCloudFileViewLogEntityUsingDmfUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocManDetailEntityUsingDmUpdatedByStatic = new UserDetailRelations().DocManDetailEntityUsingDmUpdatedBy;
		/// <summary>
		/// IncMan entities account for four fields here. IncManReport alone has two,
		/// ImrFleetManager and ImrMsq, each taken from its own property.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManAuditLogEntityUsingIalUpdatedByStatic = new UserDetailRelations().IncManAuditLogEntityUsingIalUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManNotificationEntityUsingInnNotificationByStatic = new UserDetailRelations().IncManNotificationEntityUsingInnNotificationBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrFleetManagerStatic = new UserDetailRelations().IncManReportEntityUsingImrFleetManager;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportEntityUsingImrMsqStatic = new UserDetailRelations().IncManReportEntityUsingImrMsq;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FindingActionEntityUsingDacUserIdStatic = new UserDetailRelations().FindingActionEntityUsingDacUserId;
		/// <summary>
		/// This is the second Inspection field; the first, with the UsrIdInspector suffix, appears
		/// earlier. Code choosing between them must match the suffix to the relation it needs.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingVstUpdatedByStatic = new UserDetailRelations().InspectionEntityUsingVstUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosetahistoryEntityUsingPehUpdatedByStatic = new UserDetailRelations().PosetahistoryEntityUsingPehUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesVisitAuditLogEntityUsingValUpdatedByStatic = new UserDetailRelations().VesVisitAuditLogEntityUsingValUpdatedBy;
		/// <summary>
		/// Company is reached through two fields, UsrOffice and CmpId. Both come from
		/// UserDetailRelations, so the same target entity yields two distinct cached objects.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingUsrOfficeStatic = new UserDetailRelations().CompanyEntityUsingUsrOffice;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new UserDetailRelations().CompanyEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingDepIdStatic = new UserDetailRelations().DepartmentEntityUsingDepId;
		/// <summary>
		/// This is the last cached field. A relation added to UserDetailRelations gets no cached
		/// copy here until a matching line is added, and callers can reach it only through a new
		/// UserDetailRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingFltIdStatic = new UserDetailRelations().FleetEntityUsingFltId;
	}
}
