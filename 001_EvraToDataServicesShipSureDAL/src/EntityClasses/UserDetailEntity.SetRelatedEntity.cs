/*
 * Attaches a related entity to a UserDetail entity, choosing the target by the relation's field
 * name. Single-entity relations are handed to a matching SetupSync method. Collection relations
 * cast the entity to the collection's element type and add it to the collection property with that
 * name. A name that matches no case is silently ignored. The method overrides SetRelatedEntity
 * from the LLBLGen Pro base class, so the ORM runtime, not application code, supplies the field
 * name.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserDetail'.<br/><br/></summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary>Sets the related entity property to the entity specified. If the properties of the related entities are not nullable, this method will raise an exception if relatedEntity is NULL. </summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which will be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The string switch compares names exactly and case-sensitively, so the field name
			// must match a relation's property name character for character; "company" or "Fleets
			// " would fall through to the default branch and be dropped without any error.
			switch(fieldName)
			{
				// Single-valued relations such as this one do not assign the property directly but
				// go through their SetupSync method, so whatever that method does to set up the
				// reference is kept in one place rather than duplicated here.
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				// "Company" and "Company_" are two separate relations, each with its own setup
				// method; a caller must pass the exact name of the relation it means, because the
				// trailing underscore is the only thing that tells them apart.
				case "Company_":
					SetupSyncCompany_(relatedEntity);
					break;
				case "Department":
					SetupSyncDepartment(relatedEntity);
					break;
				case "Fleet":
					SetupSyncFleet(relatedEntity);
					break;
				// From here on, collection cases use an explicit cast. If relatedEntity is not the
				// expected entity type, the cast throws InvalidCastException before anything is
				// added. If relatedEntity is null, the cast succeeds and null is passed on to Add.
				case "GeneralLedgerAuditLogs":
					this.GeneralLedgerAuditLogs.Add((GeneralLedgerAuditLogEntity)relatedEntity);
					break;
				// The Receiver and Sender cases both take a GeneralLedgerMemoEntity, so the type
				// cannot decide the target. Only the field name does: passing
				// "GeneralLedgerMemosSender" with the same memo would place it in the sender
				// collection instead.
				case "GeneralLedgerMemosReceiver":
					this.GeneralLedgerMemosReceiver.Add((GeneralLedgerMemoEntity)relatedEntity);
					break;
				case "GeneralLedgerMemosSender":
					this.GeneralLedgerMemosSender.Add((GeneralLedgerMemoEntity)relatedEntity);
					break;
				case "GeneralLedgerNotes":
					this.GeneralLedgerNotes.Add((GeneralLedgerNotesEntity)relatedEntity);
					break;
				// Numbered suffixes mark further relations between the same two entity types.
				// "GeneralLedgerNotes" and "GeneralLedgerNotes1" fill different collections even
				// though both hold GeneralLedgerNotesEntity.
				case "GeneralLedgerNotes1":
					this.GeneralLedgerNotes1.Add((GeneralLedgerNotesEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactionUpdatedBy":
					this.GeneralLedgerTransactionUpdatedBy.Add((GeneralLedgerTransactionEntity)relatedEntity);
					break;
				case "GeneralLedgerTransactionsCreatedBy":
					this.GeneralLedgerTransactionsCreatedBy.Add((GeneralLedgerTransactionEntity)relatedEntity);
					break;
				case "InvoiceBasicServiceItemUpdatedBy":
					this.InvoiceBasicServiceItemUpdatedBy.Add((InvoiceBasicServiceItemEntity)relatedEntity);
					break;
				case "InvoiceDocuments":
					this.InvoiceDocuments.Add((InvoiceDocumentEntity)relatedEntity);
					break;
				// Despite the singular name, InvoiceHeader is handled as a collection: the entity
				// is added to it rather than assigned as a single reference.
				case "InvoiceHeader":
					this.InvoiceHeader.Add((InvoiceHeaderEntity)relatedEntity);
					break;
				case "InvoiceMemosFromUser":
					this.InvoiceMemosFromUser.Add((InvoiceMemoEntity)relatedEntity);
					break;
				case "InvoiceMemosToUser":
					this.InvoiceMemosToUser.Add((InvoiceMemoEntity)relatedEntity);
					break;
				case "InvoiceTemporaryMemos":
					this.InvoiceTemporaryMemos.Add((InvoiceTemporaryMemoEntity)relatedEntity);
					break;
				// The three InvoiceTemporaryMemos cases all cast to InvoiceTemporaryMemoEntity.
				// Renaming any of these properties requires updating its string here, or that
				// relation will stop being populated by this method.
				case "InvoiceTemporaryMemos1":
					this.InvoiceTemporaryMemos1.Add((InvoiceTemporaryMemoEntity)relatedEntity);
					break;
				case "InvoiceTemporaryMemos2":
					this.InvoiceTemporaryMemos2.Add((InvoiceTemporaryMemoEntity)relatedEntity);
					break;
				case "VesInvHeaderMemos":
					this.VesInvHeaderMemos.Add((VesInvHeaderMemoEntity)relatedEntity);
					break;
				case "VesInvHeaderMemos1":
					this.VesInvHeaderMemos1.Add((VesInvHeaderMemoEntity)relatedEntity);
					break;
				case "ApsUsers":
					this.ApsUsers.Add((ApsUserEntity)relatedEntity);
					break;
				case "BudgetAuditLogs":
					this.BudgetAuditLogs.Add((BudgetAuditLogEntity)relatedEntity);
					break;
				case "CloudDocument":
					this.CloudDocument.Add((CloudDocumentEntity)relatedEntity);
					break;
				case "CmpAuditLog":
					this.CmpAuditLog.Add((CmpAuditLogEntity)relatedEntity);
					break;
				case "UserVettingCategories":
					this.UserVettingCategories.Add((UserVettingCategoryEntity)relatedEntity);
					break;
				case "VettingTemplates":
					this.VettingTemplates.Add((VettingTemplateEntity)relatedEntity);
					break;
				// The element type really is CmoUserVesselFleetEntityEntity, with "Entity"
				// appearing twice. The cast must name that exact class.
				case "CmoUserVesselFleetEntities":
					this.CmoUserVesselFleetEntities.Add((CmoUserVesselFleetEntityEntity)relatedEntity);
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)relatedEntity);
					break;
				case "CrewArchiveDocument":
					this.CrewArchiveDocument.Add((CrewArchiveDocumentEntity)relatedEntity);
					break;
				case "CrewAvailabilityNotification":
					this.CrewAvailabilityNotification.Add((CrewAvailabilityNotificationEntity)relatedEntity);
					break;
				case "CrewClientUserMaps":
					this.CrewClientUserMaps.Add((CrewClientUserMapEntity)relatedEntity);
					break;
				case "CrewContactHistory":
					this.CrewContactHistory.Add((CrewContactHistoryEntity)relatedEntity);
					break;
				case "CrewContactHistoryUpdatedBy":
					this.CrewContactHistoryUpdatedBy.Add((CrewContactHistoryEntity)relatedEntity);
					break;
				case "CrewContactsScheduleds":
					this.CrewContactsScheduleds.Add((CrewContactsScheduledEntity)relatedEntity);
					break;
				case "CrewContactsScheduledsAssignedUser":
					this.CrewContactsScheduledsAssignedUser.Add((CrewContactsScheduledEntity)relatedEntity);
					break;
				case "CrewContractSigningManagers":
					this.CrewContractSigningManagers.Add((CrewContractSigningManagerEntity)relatedEntity);
					break;
				case "CrewIncompatibleOffices":
					this.CrewIncompatibleOffices.Add((CrewIncompatibleOfficeEntity)relatedEntity);
					break;
				case "CrewLineup":
					this.CrewLineup.Add((CrewLineupEntity)relatedEntity);
					break;
				case "CrewLineupOwner":
					this.CrewLineupOwner.Add((CrewLineupEntity)relatedEntity);
					break;
				case "CrewOptimiserRequests":
					this.CrewOptimiserRequests.Add((CrewOptimiserRequestEntity)relatedEntity);
					break;
				case "CrewPersonalNoteUpdatedBy":
					this.CrewPersonalNoteUpdatedBy.Add((CrewPersonalNoteEntity)relatedEntity);
					break;
				case "CrewPlanningHistory":
					this.CrewPlanningHistory.Add((CrewPlanningHistoryEntity)relatedEntity);
					break;
				case "CrewServiceEventCreatedBy":
					this.CrewServiceEventCreatedBy.Add((CrewServiceEventEntity)relatedEntity);
					break;
				case "CrewWorkingLists":
					this.CrewWorkingLists.Add((CrewWorkingListEntity)relatedEntity);
					break;
				case "CrwHobReports":
					this.CrwHobReports.Add((CrwHobReportEntity)relatedEntity);
					break;
				case "UserCrewTrackers":
					this.UserCrewTrackers.Add((UserCrewTrackerEntity)relatedEntity);
					break;
				case "CRWOBCrewObjectivesHistories":
					this.CRWOBCrewObjectivesHistories.Add((CRWOBCrewObjectivesHistoryEntity)relatedEntity);
					break;
				case "CRWOBJoiningBriefs":
					this.CRWOBJoiningBriefs.Add((CRWOBJoiningBriefEntity)relatedEntity);
					break;
				// CurrencyHistory, CurrencyHistoryCreatedBy and CurrencyHistories all hold
				// CurrencyHistoryEntity but are three distinct collections. For example, an entity
				// passed with "CurrencyHistories" lands only in that collection, not in
				// CurrencyHistory.
				case "CurrencyHistory":
					this.CurrencyHistory.Add((CurrencyHistoryEntity)relatedEntity);
					break;
				case "CurrencyHistoryCreatedBy":
					this.CurrencyHistoryCreatedBy.Add((CurrencyHistoryEntity)relatedEntity);
					break;
				case "CurrencyHistories":
					this.CurrencyHistories.Add((CurrencyHistoryEntity)relatedEntity);
					break;
				case "CloudEntityScannedDownloadLogs":
					this.CloudEntityScannedDownloadLogs.Add((CloudEntityScannedDownloadLogEntity)relatedEntity);
					break;
				case "DocManCloudFileComments":
					this.DocManCloudFileComments.Add((DocManCloudFileCommentEntity)relatedEntity);
					break;
				case "DocManCloudFileComments1":
					this.DocManCloudFileComments1.Add((DocManCloudFileCommentEntity)relatedEntity);
					break;
				case "DocManCloudFileRequestLogs":
					this.DocManCloudFileRequestLogs.Add((DocManCloudFileRequestLogEntity)relatedEntity);
					break;
				case "DocManCloudFileViewLogs":
					this.DocManCloudFileViewLogs.Add((DocManCloudFileViewLogEntity)relatedEntity);
					break;
				case "DocManDetailsSubscriptionLogs":
					this.DocManDetailsSubscriptionLogs.Add((DocManDetailsSubscriptionLogEntity)relatedEntity);
					break;
				case "VesDrillCampaignMaintainersUpdatedBy":
					this.VesDrillCampaignMaintainersUpdatedBy.Add((VesDrillCampaignMaintainerEntity)relatedEntity);
					break;
				case "ElbLogBookRemarks":
					this.ElbLogBookRemarks.Add((ElbLogBookRemarkEntity)relatedEntity);
					break;
				case "RenteviaDetails":
					this.RenteviaDetails.Add((RenteviaDetailEntity)relatedEntity);
					break;
				case "VesInspectionOfficeReviewers":
					this.VesInspectionOfficeReviewers.Add((VesInspectionOfficeReviewerEntity)relatedEntity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)relatedEntity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)relatedEntity);
					break;
				case "PrlPayscaleTemplates":
					this.PrlPayscaleTemplates.Add((PrlPayscaleTemplateEntity)relatedEntity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)relatedEntity);
					break;
				case "PTOMRoleUsers":
					this.PTOMRoleUsers.Add((PTOMRoleUserEntity)relatedEntity);
					break;
				case "OrderAuditLogs":
					this.OrderAuditLogs.Add((OrderAuditLogEntity)relatedEntity);
					break;
				case "OrderAuthorisations":
					this.OrderAuthorisations.Add((OrderAuthorisationEntity)relatedEntity);
					break;
				case "OrderNotes":
					this.OrderNotes.Add((OrderNoteEntity)relatedEntity);
					break;
				// "OrderNotes" and "OrderNotes_" both take OrderNoteEntity. As with Company, the
				// trailing underscore is the only difference between the two relations.
				case "OrderNotes_":
					this.OrderNotes_.Add((OrderNoteEntity)relatedEntity);
					break;
				case "SecuredUserRoles":
					this.SecuredUserRoles.Add((SecuredUserRoleEntity)relatedEntity);
					break;
				case "UserAuditEventLogs":
					this.UserAuditEventLogs.Add((UserAuditEventLogEntity)relatedEntity);
					break;
				case "UserIdExts":
					this.UserIdExts.Add((UserIdExtEntity)relatedEntity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)relatedEntity);
					break;
				// Fleets is a collection of FleetEntity, separate from the single "Fleet" relation
				// handled near the top through SetupSyncFleet. Passing "Fleet" and passing
				// "Fleets" therefore take different code paths.
				case "Fleets":
					this.Fleets.Add((FleetEntity)relatedEntity);
					break;
				case "InspectionInspector":
					this.InspectionInspector.Add((InspectionEntity)relatedEntity);
					break;
				case "PosCharterHistories":
					this.PosCharterHistories.Add((PosCharterHistoryEntity)relatedEntity);
					break;
				case "UserFleets":
					this.UserFleets.Add((UserFleetEntity)relatedEntity);
					break;
				// Here a VesselEntity is added to the user's ContactForVesselPurchasing
				// collection, so this relation runs from vessels back to this user detail.
				case "ContactForVesselPurchasing":
					this.ContactForVesselPurchasing.Add((VesselEntity)relatedEntity);
					break;
				case "VesselResponsibilityServices":
					this.VesselResponsibilityServices.Add((VesselResponsibilityServiceEntity)relatedEntity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)relatedEntity);
					break;
				// From this case to the default, every branch calls a SetupSync method rather than
				// adding to a collection. These relations are single references, and their null
				// and type handling is decided inside the setup methods, not by a cast here.
				case "DocManCloudFile":
					SetupSyncDocManCloudFile(relatedEntity);
					break;
				case "DocManCloudFileViewLog":
					SetupSyncDocManCloudFileViewLog(relatedEntity);
					break;
				case "DocManDetail":
					SetupSyncDocManDetail(relatedEntity);
					break;
				case "IncManAuditLog":
					SetupSyncIncManAuditLog(relatedEntity);
					break;
				case "IncManNotification":
					SetupSyncIncManNotification(relatedEntity);
					break;
				case "IncManReport":
					SetupSyncIncManReport(relatedEntity);
					break;
				// "IncManReport" and "IncManReport1" each have their own setup method, so the two
				// report relations are kept apart on the entity.
				case "IncManReport1":
					SetupSyncIncManReport1(relatedEntity);
					break;
				case "FindingAction":
					SetupSyncFindingAction(relatedEntity);
					break;
				case "Inspection":
					SetupSyncInspection(relatedEntity);
					break;
				case "Posetahistory":
					SetupSyncPosetahistory(relatedEntity);
					break;
				case "VesVisitAuditLog":
					SetupSyncVesVisitAuditLog(relatedEntity);
					break;
				// Unknown field names fall through here and are ignored without an exception.
				// Adding a new relation to the entity therefore needs a new case above, or
				// attaching it by name through this method will quietly do nothing.
				default:
					break;
			}
		}
	}
}
