/*
 * Holds one shared relation object for each named link between the vessel user entity and another
 * entity, so the ORM's syncing code can reuse the same instance instead of building a new one on
 * every lookup. Each static readonly field is filled once by creating a fresh VesselUserRelations
 * and reading one of its properties. The initializers run in declaration order when the class is
 * first accessed, and the empty explicit static constructor keeps them from running any earlier.
 * Nothing here changes a field after initialization, so callers only read them.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselUserRelations
	{
		/// <summary>
		/// The memo entity is linked twice, through VhmFromUserId here and VhmToUserId on the next
		/// line, so these are separate relations and a caller must pick one by key field rather
		/// than by entity.
		/// </summary>
		internal static readonly IEntityRelation VesInvHeaderMemoEntityUsingVhmFromUserIdStatic = new VesselUserRelations().VesInvHeaderMemoEntityUsingVhmFromUserId;
		internal static readonly IEntityRelation VesInvHeaderMemoEntityUsingVhmToUserIdStatic = new VesselUserRelations().VesInvHeaderMemoEntityUsingVhmToUserId;
		internal static readonly IEntityRelation ApsUserEntityUsingUsrIdStatic = new VesselUserRelations().ApsUserEntityUsingUsrId;
		internal static readonly IEntityRelation UserVettingCategoryEntityUsingUsrIdStatic = new VesselUserRelations().UserVettingCategoryEntityUsingUsrId;
		/// <summary>
		/// Keyed on SubmittedBy rather than UsrId, unlike most fields in this group; each field's
		/// name ends with the key field it joins on.
		/// </summary>
		internal static readonly IEntityRelation VettingTemplateEntityUsingSubmittedByStatic = new VesselUserRelations().VettingTemplateEntityUsingSubmittedBy;
		internal static readonly IEntityRelation CrewClientUserMapEntityUsingUsrIdStatic = new VesselUserRelations().CrewClientUserMapEntityUsingUsrId;
		internal static readonly IEntityRelation CrewIncompatibleOfficeEntityUsingUsrIdStatic = new VesselUserRelations().CrewIncompatibleOfficeEntityUsingUsrId;
		internal static readonly IEntityRelation CrewOptimiserRequestEntityUsingUsrIdStatic = new VesselUserRelations().CrewOptimiserRequestEntityUsingUsrId;
		internal static readonly IEntityRelation CrwHobReportEntityUsingUsrIdStatic = new VesselUserRelations().CrwHobReportEntityUsingUsrId;
		/// <summary>
		/// The two CRWOB relations join on CohSupdtUsrId and CjbSupdtUsrId rather than on a plain
		/// UsrId.
		/// </summary>
		internal static readonly IEntityRelation CRWOBCrewObjectivesHistoryEntityUsingCohSupdtUsrIdStatic = new VesselUserRelations().CRWOBCrewObjectivesHistoryEntityUsingCohSupdtUsrId;
		internal static readonly IEntityRelation CRWOBJoiningBriefEntityUsingCjbSupdtUsrIdStatic = new VesselUserRelations().CRWOBJoiningBriefEntityUsingCjbSupdtUsrId;
		internal static readonly IEntityRelation CloudEntityScannedDownloadLogEntityUsingUsrIdStatic = new VesselUserRelations().CloudEntityScannedDownloadLogEntityUsingUsrId;
		/// <summary>
		/// DocManCloudFileComment also appears twice, through DmcAcceptedBy here and UsrId on the
		/// next line, just like the memo pair above.
		/// </summary>
		internal static readonly IEntityRelation DocManCloudFileCommentEntityUsingDmcAcceptedByStatic = new VesselUserRelations().DocManCloudFileCommentEntityUsingDmcAcceptedBy;
		internal static readonly IEntityRelation DocManCloudFileCommentEntityUsingUsrIdStatic = new VesselUserRelations().DocManCloudFileCommentEntityUsingUsrId;
		internal static readonly IEntityRelation DocManCloudFileRequestLogEntityUsingUsrIdStatic = new VesselUserRelations().DocManCloudFileRequestLogEntityUsingUsrId;
		internal static readonly IEntityRelation DocManCloudFileViewLogEntityUsingUsrIdStatic = new VesselUserRelations().DocManCloudFileViewLogEntityUsingUsrId;
		internal static readonly IEntityRelation DocManDetailsSubscriptionLogEntityUsingUsrIdStatic = new VesselUserRelations().DocManDetailsSubscriptionLogEntityUsingUsrId;
		internal static readonly IEntityRelation VesInspectionOfficeReviewerEntityUsingUsrIdReviewerStatic = new VesselUserRelations().VesInspectionOfficeReviewerEntityUsingUsrIdReviewer;
		internal static readonly IEntityRelation MocTaskBreakDownEntityUsingUsrIdResponsibleStatic = new VesselUserRelations().MocTaskBreakDownEntityUsingUsrIdResponsible;
		internal static readonly IEntityRelation PrlCrewArEntityUsingConfirmedUsrIdStatic = new VesselUserRelations().PrlCrewArEntityUsingConfirmedUsrId;
		internal static readonly IEntityRelation PPMLandingFormDetailEntityUsingUsrIdAckByReceievingCompanyStatic = new VesselUserRelations().PPMLandingFormDetailEntityUsingUsrIdAckByReceievingCompany;
		internal static readonly IEntityRelation SecuredUserRoleEntityUsingUsrIdStatic = new VesselUserRelations().SecuredUserRoleEntityUsingUsrId;
		internal static readonly IEntityRelation UserAuditEventLogEntityUsingUsrIdStatic = new VesselUserRelations().UserAuditEventLogEntityUsingUsrId;
		internal static readonly IEntityRelation UserIdExtEntityUsingUsrIdStatic = new VesselUserRelations().UserIdExtEntityUsingUsrId;
		internal static readonly IEntityRelation InspectionEntityUsingUsrIdInspectorStatic = new VesselUserRelations().InspectionEntityUsingUsrIdInspector;
		internal static readonly IEntityRelation POSDigitalNoonVerificationResponseEntityUsingUsrIdApprovedByStatic = new VesselUserRelations().POSDigitalNoonVerificationResponseEntityUsingUsrIdApprovedBy;

		/// <summary>
		/// These three are set apart from the fields above and key on CmpId, DepId and FltId; each
		/// is still read from its own new VesselUserRelations instance.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new VesselUserRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new VesselUserRelations().DepartmentEntityUsingDepId;
		internal static readonly IEntityRelation FleetEntityUsingFltIdStatic = new VesselUserRelations().FleetEntityUsingFltId;

		/// <summary>CTor</summary>
		static StaticVesselUserRelations()
		{
		}
	}
}
