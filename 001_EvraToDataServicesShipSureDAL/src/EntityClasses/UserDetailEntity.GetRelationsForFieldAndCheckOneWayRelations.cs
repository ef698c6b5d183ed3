/*
 * Maps the name of a related-entity field on a UserDetail entity to the LLBLGen relation that
 * links it to that entity, and decides whether one-way related entities block its deletion.
 * GetRelationsForField turns a field name into a RelationCollection by a single switch, taking
 * each relation object from UserDetailEntity.Relations. The two methods share no state, and
 * neither needs to be called before the other. CheckOneWayRelations overrides the CommonEntityBase
 * hook, and with no property-specific cases here the base class makes the decision.
 */
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. An empty collection is returned for an unknown field.</summary>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so callers get their own instance. Adding
			// to it or clearing it does not affect later lookups.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// The match is exact and case-sensitive on the whole string, so "company" or "
			// Company" falls through to the default branch. A null fieldName matches no case label
			// in a C# string switch, so it also ends up in default and yields an empty collection
			// rather than throwing.
			switch(fieldName)
			{
				// Each case adds exactly one relation, so a recognised name always returns a
				// collection of Count 1. The relation's name records which foreign-key field it
				// joins on; here the UserDetail row is joined to Company through UsrOffice.
				case "Company":
					toReturn.Add(UserDetailEntity.Relations.CompanyEntityUsingUsrOffice);
					break;
				// The trailing underscore tells this name apart from "Company" above. Both reach
				// CompanyEntity, but this one joins on CmpId, so the two names yield relations on
				// different columns and must not be swapped.
				case "Company_":
					toReturn.Add(UserDetailEntity.Relations.CompanyEntityUsingCmpId);
					break;
				case "Department":
					toReturn.Add(UserDetailEntity.Relations.DepartmentEntityUsingDepId);
					break;
				// "Fleet" (singular) joins FleetEntity on FltId, while "Fleets" further down joins
				// the same entity on UsrId. The plural form is a different relation, not an alias.
				case "Fleet":
					toReturn.Add(UserDetailEntity.Relations.FleetEntityUsingFltId);
					break;
				case "GeneralLedgerAuditLogs":
					toReturn.Add(UserDetailEntity.Relations.GeneralLedgerAuditLogEntityUsingLglUpdatedBy);
					break;
				// Receiver and Sender reach the same memo entity through GlmTo and GlmFrom
				// respectively, so each direction of a memo has its own field name.
				case "GeneralLedgerMemosReceiver":
					toReturn.Add(UserDetailEntity.Relations.GeneralLedgerMemoEntityUsingGlmTo);
					break;
				case "GeneralLedgerMemosSender":
					toReturn.Add(UserDetailEntity.Relations.GeneralLedgerMemoEntityUsingGlmFrom);
					break;
				case "GeneralLedgerNotes":
					toReturn.Add(UserDetailEntity.Relations.GeneralLedgerNotesEntityUsingLgnCreatedBy);
					break;
				// Names with a numeric suffix are separate relations to the same target entity:
				// "GeneralLedgerNotes" joins on LgnCreatedBy, while "GeneralLedgerNotes1" joins on
				// LgnUpdatedBy.
				case "GeneralLedgerNotes1":
					toReturn.Add(UserDetailEntity.Relations.GeneralLedgerNotesEntityUsingLgnUpdatedBy);
					break;
				case "GeneralLedgerTransactionUpdatedBy":
					toReturn.Add(UserDetailEntity.Relations.GeneralLedgerTransactionEntityUsingGltUpdatedBy);
					break;
				case "GeneralLedgerTransactionsCreatedBy":
					toReturn.Add(UserDetailEntity.Relations.GeneralLedgerTransactionEntityUsingGltCreatedBy);
					break;
				case "InvoiceBasicServiceItemUpdatedBy":
					toReturn.Add(UserDetailEntity.Relations.InvoiceBasicServiceItemEntityUsingLastUpdatedBy);
					break;
				case "InvoiceDocuments":
					toReturn.Add(UserDetailEntity.Relations.InvoiceDocumentEntityUsingUpdatedBy);
					break;
				case "InvoiceHeader":
					toReturn.Add(UserDetailEntity.Relations.InvoiceHeaderEntityUsingInhCreatedBy);
					break;
				case "InvoiceMemosFromUser":
					toReturn.Add(UserDetailEntity.Relations.InvoiceMemoEntityUsingImeFrom);
					break;
				case "InvoiceMemosToUser":
					toReturn.Add(UserDetailEntity.Relations.InvoiceMemoEntityUsingImeToUserId);
					break;
				case "InvoiceTemporaryMemos":
					toReturn.Add(UserDetailEntity.Relations.InvoiceTemporaryMemoEntityUsingIhmFromUserId);
					break;
				case "InvoiceTemporaryMemos1":
					toReturn.Add(UserDetailEntity.Relations.InvoiceTemporaryMemoEntityUsingIhmToUserId);
					break;
				case "InvoiceTemporaryMemos2":
					toReturn.Add(UserDetailEntity.Relations.InvoiceTemporaryMemoEntityUsingIhmUpdatedBy);
					break;
				case "VesInvHeaderMemos":
					toReturn.Add(UserDetailEntity.Relations.VesInvHeaderMemoEntityUsingVhmFromUserId);
					break;
				case "VesInvHeaderMemos1":
					toReturn.Add(UserDetailEntity.Relations.VesInvHeaderMemoEntityUsingVhmToUserId);
					break;
				case "ApsUsers":
					toReturn.Add(UserDetailEntity.Relations.ApsUserEntityUsingUsrId);
					break;
				case "BudgetAuditLogs":
					toReturn.Add(UserDetailEntity.Relations.BudgetAuditLogEntityUsingUsrId);
					break;
				case "CloudDocument":
					toReturn.Add(UserDetailEntity.Relations.CloudDocumentEntityUsingEttCreatedBy);
					break;
				case "CmpAuditLog":
					toReturn.Add(UserDetailEntity.Relations.CmpAuditLogEntityUsingCalUpdatedBy);
					break;
				case "UserVettingCategories":
					toReturn.Add(UserDetailEntity.Relations.UserVettingCategoryEntityUsingUsrId);
					break;
				case "VettingTemplates":
					toReturn.Add(UserDetailEntity.Relations.VettingTemplateEntityUsingSubmittedBy);
					break;
				case "CmoUserVesselFleetEntities":
					toReturn.Add(UserDetailEntity.Relations.CmoUserVesselFleetEntityEntityUsingUsrId);
					break;
				case "CrewAppraisals":
					toReturn.Add(UserDetailEntity.Relations.CrewAppraisalEntityUsingAppCmUsrId);
					break;
				case "CrewArchiveDocument":
					toReturn.Add(UserDetailEntity.Relations.CrewArchiveDocumentEntityUsingCrdArchivedBy);
					break;
				case "CrewAvailabilityNotification":
					toReturn.Add(UserDetailEntity.Relations.CrewAvailabilityNotificationEntityUsingUpdatedBy);
					break;
				case "CrewClientUserMaps":
					toReturn.Add(UserDetailEntity.Relations.CrewClientUserMapEntityUsingUsrId);
					break;
				case "CrewContactHistory":
					toReturn.Add(UserDetailEntity.Relations.CrewContactHistoryEntityUsingUsrId);
					break;
				case "CrewContactHistoryUpdatedBy":
					toReturn.Add(UserDetailEntity.Relations.CrewContactHistoryEntityUsingCrcUpdatedBy);
					break;
				case "CrewContactsScheduleds":
					toReturn.Add(UserDetailEntity.Relations.CrewContactsScheduledEntityUsingCckUserRequested);
					break;
				case "CrewContactsScheduledsAssignedUser":
					toReturn.Add(UserDetailEntity.Relations.CrewContactsScheduledEntityUsingCckAssignedUsrId);
					break;
				case "CrewContractSigningManagers":
					toReturn.Add(UserDetailEntity.Relations.CrewContractSigningManagerEntityUsingUsrId);
					break;
				case "CrewIncompatibleOffices":
					toReturn.Add(UserDetailEntity.Relations.CrewIncompatibleOfficeEntityUsingUsrId);
					break;
				case "CrewLineup":
					toReturn.Add(UserDetailEntity.Relations.CrewLineupEntityUsingLnpCreatedBy);
					break;
				case "CrewLineupOwner":
					toReturn.Add(UserDetailEntity.Relations.CrewLineupEntityUsingLnpOwner);
					break;
				case "CrewOptimiserRequests":
					toReturn.Add(UserDetailEntity.Relations.CrewOptimiserRequestEntityUsingUsrId);
					break;
				case "CrewPersonalNoteUpdatedBy":
					toReturn.Add(UserDetailEntity.Relations.CrewPersonalNoteEntityUsingCrnUpdatedBy);
					break;
				case "CrewPlanningHistory":
					toReturn.Add(UserDetailEntity.Relations.CrewPlanningHistoryEntityUsingCphCreatedBy);
					break;
				case "CrewServiceEventCreatedBy":
					toReturn.Add(UserDetailEntity.Relations.CrewServiceEventEntityUsingEvtCreatedBy);
					break;
				case "CrewWorkingLists":
					toReturn.Add(UserDetailEntity.Relations.CrewWorkingListEntityUsingUsrId);
					break;
				case "CrwHobReports":
					toReturn.Add(UserDetailEntity.Relations.CrwHobReportEntityUsingUsrId);
					break;
				case "UserCrewTrackers":
					toReturn.Add(UserDetailEntity.Relations.UserCrewTrackerEntityUsingUsrId);
					break;
				case "CRWOBCrewObjectivesHistories":
					toReturn.Add(UserDetailEntity.Relations.CRWOBCrewObjectivesHistoryEntityUsingCohSupdtUsrId);
					break;
				case "CRWOBJoiningBriefs":
					toReturn.Add(UserDetailEntity.Relations.CRWOBJoiningBriefEntityUsingCjbSupdtUsrId);
					break;
				// Three names lead to CurrencyHistoryEntity: "CurrencyHistory" joins on
				// CrhAuthorisedBy, "CurrencyHistoryCreatedBy" on CrhCreatedBy and
				// "CurrencyHistories" on CrhUpdatedBy. The plural name does not mean "all three".
				case "CurrencyHistory":
					toReturn.Add(UserDetailEntity.Relations.CurrencyHistoryEntityUsingCrhAuthorisedBy);
					break;
				case "CurrencyHistoryCreatedBy":
					toReturn.Add(UserDetailEntity.Relations.CurrencyHistoryEntityUsingCrhCreatedBy);
					break;
				case "CurrencyHistories":
					toReturn.Add(UserDetailEntity.Relations.CurrencyHistoryEntityUsingCrhUpdatedBy);
					break;
				case "CloudEntityScannedDownloadLogs":
					toReturn.Add(UserDetailEntity.Relations.CloudEntityScannedDownloadLogEntityUsingUsrId);
					break;
				case "DocManCloudFileComments":
					toReturn.Add(UserDetailEntity.Relations.DocManCloudFileCommentEntityUsingDmcAcceptedBy);
					break;
				case "DocManCloudFileComments1":
					toReturn.Add(UserDetailEntity.Relations.DocManCloudFileCommentEntityUsingUsrId);
					break;
				case "DocManCloudFileRequestLogs":
					toReturn.Add(UserDetailEntity.Relations.DocManCloudFileRequestLogEntityUsingUsrId);
					break;
				case "DocManCloudFileViewLogs":
					toReturn.Add(UserDetailEntity.Relations.DocManCloudFileViewLogEntityUsingUsrId);
					break;
				case "DocManDetailsSubscriptionLogs":
					toReturn.Add(UserDetailEntity.Relations.DocManDetailsSubscriptionLogEntityUsingUsrId);
					break;
				case "VesDrillCampaignMaintainersUpdatedBy":
					toReturn.Add(UserDetailEntity.Relations.VesDrillCampaignMaintainerEntityUsingDcdUpdatedBy);
					break;
				case "ElbLogBookRemarks":
					toReturn.Add(UserDetailEntity.Relations.ElbLogBookRemarkEntityUsingElrUpdatedBy);
					break;
				case "RenteviaDetails":
					toReturn.Add(UserDetailEntity.Relations.RenteviaDetailEntityUsingEdlApprovedBy);
					break;
				case "VesInspectionOfficeReviewers":
					toReturn.Add(UserDetailEntity.Relations.VesInspectionOfficeReviewerEntityUsingUsrIdReviewer);
					break;
				case "MocTaskBreakDowns":
					toReturn.Add(UserDetailEntity.Relations.MocTaskBreakDownEntityUsingUsrIdResponsible);
					break;
				case "PrlCrewArs":
					toReturn.Add(UserDetailEntity.Relations.PrlCrewArEntityUsingConfirmedUsrId);
					break;
				case "PrlPayscaleTemplates":
					toReturn.Add(UserDetailEntity.Relations.PrlPayscaleTemplateEntityUsingPteUpdatedBy);
					break;
				case "PPMLandingFormDetails":
					toReturn.Add(UserDetailEntity.Relations.PPMLandingFormDetailEntityUsingUsrIdAckByReceievingCompany);
					break;
				case "PTOMRoleUsers":
					toReturn.Add(UserDetailEntity.Relations.PTOMRoleUserEntityUsingUsrId);
					break;
				case "OrderAuditLogs":
					toReturn.Add(UserDetailEntity.Relations.OrderAuditLogEntityUsingOalUpdatedBy);
					break;
				case "OrderAuthorisations":
					toReturn.Add(UserDetailEntity.Relations.OrderAuthorisationEntityUsingUsrId);
					break;
				case "OrderNotes":
					toReturn.Add(UserDetailEntity.Relations.OrderNoteEntityUsingMorFrom);
					break;
				case "OrderNotes_":
					toReturn.Add(UserDetailEntity.Relations.OrderNoteEntityUsingMorToUserId);
					break;
				case "SecuredUserRoles":
					toReturn.Add(UserDetailEntity.Relations.SecuredUserRoleEntityUsingUsrId);
					break;
				case "UserAuditEventLogs":
					toReturn.Add(UserDetailEntity.Relations.UserAuditEventLogEntityUsingUsrId);
					break;
				case "UserIdExts":
					toReturn.Add(UserDetailEntity.Relations.UserIdExtEntityUsingUsrId);
					break;
				case "UserTaskRecipients":
					toReturn.Add(UserDetailEntity.Relations.UserTaskRecipientEntityUsingShipsureUserId);
					break;
				// This joins FleetEntity on UsrId, unlike the singular "Fleet" case, which uses
				// FltId.
				case "Fleets":
					toReturn.Add(UserDetailEntity.Relations.FleetEntityUsingUsrId);
					break;
				// "InspectionInspector" joins InspectionEntity on UsrIdInspector, while the plain
				// "Inspection" case below joins the same entity on VstUpdatedBy.
				case "InspectionInspector":
					toReturn.Add(UserDetailEntity.Relations.InspectionEntityUsingUsrIdInspector);
					break;
				case "PosCharterHistories":
					toReturn.Add(UserDetailEntity.Relations.PosCharterHistoryEntityUsingHchUpdatedBy);
					break;
				case "UserFleets":
					toReturn.Add(UserDetailEntity.Relations.UserFleetEntityUsingUsrId);
					break;
				case "ContactForVesselPurchasing":
					toReturn.Add(UserDetailEntity.Relations.VesselEntityUsingVesContPrch);
					break;
				case "VesselResponsibilityServices":
					toReturn.Add(UserDetailEntity.Relations.VesselResponsibilityServiceEntityUsingUsrId);
					break;
				case "POSDigitalNoonVerificationResponses":
					toReturn.Add(UserDetailEntity.Relations.POSDigitalNoonVerificationResponseEntityUsingUsrIdApprovedBy);
					break;
				case "DocManCloudFile":
					toReturn.Add(UserDetailEntity.Relations.DocManCloudFileEntityUsingDmfUpdatedBy);
					break;
				// The singular "DocManCloudFileViewLog" joins on DmfUpdatedBy, while the plural
				// "DocManCloudFileViewLogs" above joins the same view-log entity on UsrId. The two
				// names differ only by the final "s" but give different relations.
				case "DocManCloudFileViewLog":
					toReturn.Add(UserDetailEntity.Relations.DocManCloudFileViewLogEntityUsingDmfUpdatedBy);
					break;
				case "DocManDetail":
					toReturn.Add(UserDetailEntity.Relations.DocManDetailEntityUsingDmUpdatedBy);
					break;
				case "IncManAuditLog":
					toReturn.Add(UserDetailEntity.Relations.IncManAuditLogEntityUsingIalUpdatedBy);
					break;
				case "IncManNotification":
					toReturn.Add(UserDetailEntity.Relations.IncManNotificationEntityUsingInnNotificationBy);
					break;
				case "IncManReport":
					toReturn.Add(UserDetailEntity.Relations.IncManReportEntityUsingImrFleetManager);
					break;
				case "IncManReport1":
					toReturn.Add(UserDetailEntity.Relations.IncManReportEntityUsingImrMsq);
					break;
				case "FindingAction":
					toReturn.Add(UserDetailEntity.Relations.FindingActionEntityUsingDacUserId);
					break;
				case "Inspection":
					toReturn.Add(UserDetailEntity.Relations.InspectionEntityUsingVstUpdatedBy);
					break;
				case "Posetahistory":
					toReturn.Add(UserDetailEntity.Relations.PosetahistoryEntityUsingPehUpdatedBy);
					break;
				case "VesVisitAuditLog":
					toReturn.Add(UserDetailEntity.Relations.VesVisitAuditLogEntityUsingValUpdatedBy);
					break;
				// Any name not listed, including an empty string, leaves the collection empty. A
				// caller therefore has to test Count rather than null to detect an unknown field.
				default:
					break;
			}
			// The result holds zero relations for an unknown field and one for a known field. No
			// case adds more than one.
			return toReturn;
		}
		/// <summary> CheckUpForOnlyOneWayRelatedEntitiesToBeDeleted. Checks whether one-way related entities of the property specified prevent the deletion of this entity.
		/// No property of this entity has such a check, so the decision is left to the base class.
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Counts related objects that would block deletion. The switch below has only a
			// default branch and changes nothing, so the count stays 0 for every propertyName.
			int objectCount = 0;
			// Property-specific checks would go here as cases that set objectCount. Any such case
			// that sets the count above 0 makes the method return false for that property.
			switch(propertyName)
			{
				default:
				{
					break;
				}
			}
			
			// With objectCount at 0 for every input, this test fails for every property name, and
			// the method falls through to the base class.
			if(objectCount > 0)
			{
				// Always return false!
				return false;
			}
			else
			{
				// The result is exactly what CommonEntityBase.CheckOneWayRelations returns for the
				// same propertyName, so this override adds no restriction of its own.
				return base.CheckOneWayRelations(propertyName);
			}
		}

	}
}
