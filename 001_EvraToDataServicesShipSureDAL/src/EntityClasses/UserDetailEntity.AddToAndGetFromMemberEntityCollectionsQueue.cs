/*
 * Packs the user-detail entity's related entity collections into a queue and later unpacks them
 * back into the same fields, so the persistence layer can carry them through a save or refetch and
 * restore them afterwards. The add and get methods are a matched pair. Each calls the base class
 * first, then handles the same 78 fields in the same order, because the queue is first-in
 * first-out and position is the only thing tying a queued collection to its field. The third
 * method reports whether any of those fields currently holds a collection object, and asks the
 * base class only when none does. Any field added to or removed from one of the queue methods must
 * change in the other at the same position, and should also be covered by the populated check.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserDetail'.<br/><br/></summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary> Adds the member entity collections to the collections queue.
		/// Used by DataAccessAdapter.PerformSaveEntity and DataAccessAdapter.PerformSaveEntityCollection</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class's collections are queued ahead of this class's own. The matching get
			// method also calls its base first, so the base dequeues exactly its own entries
			// before this class reads the rest in the order below.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Fields are enqueued whether or not they are null, and Queue<T> accepts null items.
			// An unloaded collection therefore still takes its slot and comes back as null,
			// instead of shifting every later entry forward by one.
			collectionsQueue.Enqueue(_generalLedgerAuditLogs);
			collectionsQueue.Enqueue(_generalLedgerMemosReceiver);
			// The receiver and sender memo collections share one element type. If their order here
			// and in the get method ever differed, the casts would still succeed and the two lists
			// would silently trade places rather than raise an error.
			collectionsQueue.Enqueue(_generalLedgerMemosSender);
			collectionsQueue.Enqueue(_generalLedgerNotes);
			// This is another pair of the same element type whose relative order must match the
			// get method exactly, for the same reason as the memo pair above.
			collectionsQueue.Enqueue(_generalLedgerNotes1);
			collectionsQueue.Enqueue(_generalLedgerTransactionUpdatedBy);
			collectionsQueue.Enqueue(_generalLedgerTransactionsCreatedBy);
			collectionsQueue.Enqueue(_invoiceBasicServiceItemUpdatedBy);
			collectionsQueue.Enqueue(_invoiceDocuments);
			collectionsQueue.Enqueue(_invoiceHeader);
			collectionsQueue.Enqueue(_invoiceMemosFromUser);
			collectionsQueue.Enqueue(_invoiceMemosToUser);
			collectionsQueue.Enqueue(_invoiceTemporaryMemos);
			collectionsQueue.Enqueue(_invoiceTemporaryMemos1);
			// This is the third of three temporary-memo collections of one type. All three depend
			// purely on position to land back in the right field.
			collectionsQueue.Enqueue(_invoiceTemporaryMemos2);
			collectionsQueue.Enqueue(_vesInvHeaderMemos);
			collectionsQueue.Enqueue(_vesInvHeaderMemos1);
			collectionsQueue.Enqueue(_apsUsers);
			collectionsQueue.Enqueue(_budgetAuditLogs);
			collectionsQueue.Enqueue(_cloudDocument);
			collectionsQueue.Enqueue(_cmpAuditLog);
			collectionsQueue.Enqueue(_userVettingCategories);
			collectionsQueue.Enqueue(_vettingTemplates);
			// The enqueue order mixes business areas freely. Only agreement with the dequeue
			// sequence matters, not any grouping, so new entries can go anywhere as long as both
			// methods change together.
			collectionsQueue.Enqueue(_cmoUserVesselFleetEntities);
			collectionsQueue.Enqueue(_crewAppraisals);
			collectionsQueue.Enqueue(_crewArchiveDocument);
			collectionsQueue.Enqueue(_crewAvailabilityNotification);
			collectionsQueue.Enqueue(_crewClientUserMaps);
			collectionsQueue.Enqueue(_crewContactHistory);
			collectionsQueue.Enqueue(_crewContactHistoryUpdatedBy);
			collectionsQueue.Enqueue(_crewContactsScheduleds);
			// This is the second collection of scheduled crew contacts, with the same element type
			// as the one just above. Keep both in the same relative order in the get method.
			collectionsQueue.Enqueue(_crewContactsScheduledsAssignedUser);
			collectionsQueue.Enqueue(_crewContractSigningManagers);
			collectionsQueue.Enqueue(_crewIncompatibleOffices);
			collectionsQueue.Enqueue(_crewLineup);
			collectionsQueue.Enqueue(_crewLineupOwner);
			collectionsQueue.Enqueue(_crewOptimiserRequests);
			collectionsQueue.Enqueue(_crewPersonalNoteUpdatedBy);
			collectionsQueue.Enqueue(_crewPlanningHistory);
			collectionsQueue.Enqueue(_crewServiceEventCreatedBy);
			collectionsQueue.Enqueue(_crewWorkingLists);
			collectionsQueue.Enqueue(_crwHobReports);
			collectionsQueue.Enqueue(_userCrewTrackers);
			collectionsQueue.Enqueue(_cRWOBCrewObjectivesHistories);
			collectionsQueue.Enqueue(_cRWOBJoiningBriefs);
			collectionsQueue.Enqueue(_currencyHistory);
			collectionsQueue.Enqueue(_currencyHistoryCreatedBy);
			// Three consecutive collections hold the same currency-history element type.
			// Reordering any two of them here without doing the same in the get method would mix
			// up which field receives which list, with no exception to signal it.
			collectionsQueue.Enqueue(_currencyHistories);
			collectionsQueue.Enqueue(_cloudEntityScannedDownloadLogs);
			collectionsQueue.Enqueue(_docManCloudFileComments);
			collectionsQueue.Enqueue(_docManCloudFileComments1);
			collectionsQueue.Enqueue(_docManCloudFileRequestLogs);
			collectionsQueue.Enqueue(_docManCloudFileViewLogs);
			collectionsQueue.Enqueue(_docManDetailsSubscriptionLogs);
			collectionsQueue.Enqueue(_vesDrillCampaignMaintainersUpdatedBy);
			collectionsQueue.Enqueue(_elbLogBookRemarks);
			collectionsQueue.Enqueue(_renteviaDetails);
			collectionsQueue.Enqueue(_vesInspectionOfficeReviewers);
			collectionsQueue.Enqueue(_mocTaskBreakDowns);
			collectionsQueue.Enqueue(_prlCrewArs);
			collectionsQueue.Enqueue(_prlPayscaleTemplates);
			collectionsQueue.Enqueue(_pPMLandingFormDetails);
			collectionsQueue.Enqueue(_pTOMRoleUsers);
			collectionsQueue.Enqueue(_orderAuditLogs);
			collectionsQueue.Enqueue(_orderAuthorisations);
			collectionsQueue.Enqueue(_orderNotes);
			// The field name ends in an underscore and is a separate field from the one on the
			// line above, though both hold order notes.
			collectionsQueue.Enqueue(_orderNotes_);
			collectionsQueue.Enqueue(_securedUserRoles);
			collectionsQueue.Enqueue(_userAuditEventLogs);
			collectionsQueue.Enqueue(_userIdExts);
			collectionsQueue.Enqueue(_userTaskRecipients);
			collectionsQueue.Enqueue(_fleets);
			collectionsQueue.Enqueue(_inspectionInspector);
			collectionsQueue.Enqueue(_posCharterHistories);
			collectionsQueue.Enqueue(_userFleets);
			// This collection holds vessel entities, even though its neighbours are user-linked
			// records. Its cast in the get method is to the vessel collection type.
			collectionsQueue.Enqueue(_contactForVesselPurchasing);
			collectionsQueue.Enqueue(_vesselResponsibilityServices);
			// This is the last of the 78 entries. The get method's final dequeue must read this
			// same field, or every count and position after a change will be off.
			collectionsQueue.Enqueue(_pOSDigitalNoonVerificationResponses);
		}
		
		/// <summary> Gets the member entity collections from the collections queue.
		/// Used by DataAccessAdapter.RefetchEntity and DataAccessAdapter.RefetchEntityCollection</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues its own collections before this class does, mirroring the
			// add method. Skipping this call would make the first cast below read a base-class
			// entry.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each dequeued item is cast back to its field's concrete collection type. A null
			// entry casts to null without error, restoring an unloaded field as unloaded.
			_generalLedgerAuditLogs = (EntityCollection<GeneralLedgerAuditLogEntity>)collectionsQueue.Dequeue();
			_generalLedgerMemosReceiver = (EntityCollection<GeneralLedgerMemoEntity>)collectionsQueue.Dequeue();
			// A cast to the wrong collection type throws InvalidCastException partway through.
			// Fields already assigned above keep their new values, while later fields keep their
			// old ones.
			_generalLedgerMemosSender = (EntityCollection<GeneralLedgerMemoEntity>)collectionsQueue.Dequeue();
			_generalLedgerNotes = (EntityCollection<GeneralLedgerNotesEntity>)collectionsQueue.Dequeue();
			// Both notes fields take the same collection type, so only their sequence
			// distinguishes them. It must match the add method.
			_generalLedgerNotes1 = (EntityCollection<GeneralLedgerNotesEntity>)collectionsQueue.Dequeue();
			_generalLedgerTransactionUpdatedBy = (EntityCollection<GeneralLedgerTransactionEntity>)collectionsQueue.Dequeue();
			_generalLedgerTransactionsCreatedBy = (EntityCollection<GeneralLedgerTransactionEntity>)collectionsQueue.Dequeue();
			_invoiceBasicServiceItemUpdatedBy = (EntityCollection<InvoiceBasicServiceItemEntity>)collectionsQueue.Dequeue();
			_invoiceDocuments = (EntityCollection<InvoiceDocumentEntity>)collectionsQueue.Dequeue();
			_invoiceHeader = (EntityCollection<InvoiceHeaderEntity>)collectionsQueue.Dequeue();
			_invoiceMemosFromUser = (EntityCollection<InvoiceMemoEntity>)collectionsQueue.Dequeue();
			_invoiceMemosToUser = (EntityCollection<InvoiceMemoEntity>)collectionsQueue.Dequeue();
			_invoiceTemporaryMemos = (EntityCollection<InvoiceTemporaryMemoEntity>)collectionsQueue.Dequeue();
			_invoiceTemporaryMemos1 = (EntityCollection<InvoiceTemporaryMemoEntity>)collectionsQueue.Dequeue();
			// This is the third temporary-memo field. All three share a type, so a mismatch in
			// order with the add method is not caught by the cast.
			_invoiceTemporaryMemos2 = (EntityCollection<InvoiceTemporaryMemoEntity>)collectionsQueue.Dequeue();
			_vesInvHeaderMemos = (EntityCollection<VesInvHeaderMemoEntity>)collectionsQueue.Dequeue();
			_vesInvHeaderMemos1 = (EntityCollection<VesInvHeaderMemoEntity>)collectionsQueue.Dequeue();
			_apsUsers = (EntityCollection<ApsUserEntity>)collectionsQueue.Dequeue();
			_budgetAuditLogs = (EntityCollection<BudgetAuditLogEntity>)collectionsQueue.Dequeue();
			_cloudDocument = (EntityCollection<CloudDocumentEntity>)collectionsQueue.Dequeue();
			_cmpAuditLog = (EntityCollection<CmpAuditLogEntity>)collectionsQueue.Dequeue();
			_userVettingCategories = (EntityCollection<UserVettingCategoryEntity>)collectionsQueue.Dequeue();
			_vettingTemplates = (EntityCollection<VettingTemplateEntity>)collectionsQueue.Dequeue();
			_cmoUserVesselFleetEntities = (EntityCollection<CmoUserVesselFleetEntityEntity>)collectionsQueue.Dequeue();
			_crewAppraisals = (EntityCollection<CrewAppraisalEntity>)collectionsQueue.Dequeue();
			_crewArchiveDocument = (EntityCollection<CrewArchiveDocumentEntity>)collectionsQueue.Dequeue();
			_crewAvailabilityNotification = (EntityCollection<CrewAvailabilityNotificationEntity>)collectionsQueue.Dequeue();
			_crewClientUserMaps = (EntityCollection<CrewClientUserMapEntity>)collectionsQueue.Dequeue();
			_crewContactHistory = (EntityCollection<CrewContactHistoryEntity>)collectionsQueue.Dequeue();
			_crewContactHistoryUpdatedBy = (EntityCollection<CrewContactHistoryEntity>)collectionsQueue.Dequeue();
			_crewContactsScheduleds = (EntityCollection<CrewContactsScheduledEntity>)collectionsQueue.Dequeue();
			// This is the second scheduled-contacts field. Its type equals the one above, so
			// position alone decides which list it receives.
			_crewContactsScheduledsAssignedUser = (EntityCollection<CrewContactsScheduledEntity>)collectionsQueue.Dequeue();
			_crewContractSigningManagers = (EntityCollection<CrewContractSigningManagerEntity>)collectionsQueue.Dequeue();
			_crewIncompatibleOffices = (EntityCollection<CrewIncompatibleOfficeEntity>)collectionsQueue.Dequeue();
			_crewLineup = (EntityCollection<CrewLineupEntity>)collectionsQueue.Dequeue();
			_crewLineupOwner = (EntityCollection<CrewLineupEntity>)collectionsQueue.Dequeue();
			_crewOptimiserRequests = (EntityCollection<CrewOptimiserRequestEntity>)collectionsQueue.Dequeue();
			_crewPersonalNoteUpdatedBy = (EntityCollection<CrewPersonalNoteEntity>)collectionsQueue.Dequeue();
			_crewPlanningHistory = (EntityCollection<CrewPlanningHistoryEntity>)collectionsQueue.Dequeue();
			_crewServiceEventCreatedBy = (EntityCollection<CrewServiceEventEntity>)collectionsQueue.Dequeue();
			_crewWorkingLists = (EntityCollection<CrewWorkingListEntity>)collectionsQueue.Dequeue();
			_crwHobReports = (EntityCollection<CrwHobReportEntity>)collectionsQueue.Dequeue();
			_userCrewTrackers = (EntityCollection<UserCrewTrackerEntity>)collectionsQueue.Dequeue();
			_cRWOBCrewObjectivesHistories = (EntityCollection<CRWOBCrewObjectivesHistoryEntity>)collectionsQueue.Dequeue();
			_cRWOBJoiningBriefs = (EntityCollection<CRWOBJoiningBriefEntity>)collectionsQueue.Dequeue();
			_currencyHistory = (EntityCollection<CurrencyHistoryEntity>)collectionsQueue.Dequeue();
			_currencyHistoryCreatedBy = (EntityCollection<CurrencyHistoryEntity>)collectionsQueue.Dequeue();
			// Three fields in a row take the currency-history collection type. If the add method's
			// order changed, these assignments would rotate silently.
			_currencyHistories = (EntityCollection<CurrencyHistoryEntity>)collectionsQueue.Dequeue();
			_cloudEntityScannedDownloadLogs = (EntityCollection<CloudEntityScannedDownloadLogEntity>)collectionsQueue.Dequeue();
			_docManCloudFileComments = (EntityCollection<DocManCloudFileCommentEntity>)collectionsQueue.Dequeue();
			_docManCloudFileComments1 = (EntityCollection<DocManCloudFileCommentEntity>)collectionsQueue.Dequeue();
			_docManCloudFileRequestLogs = (EntityCollection<DocManCloudFileRequestLogEntity>)collectionsQueue.Dequeue();
			_docManCloudFileViewLogs = (EntityCollection<DocManCloudFileViewLogEntity>)collectionsQueue.Dequeue();
			_docManDetailsSubscriptionLogs = (EntityCollection<DocManDetailsSubscriptionLogEntity>)collectionsQueue.Dequeue();
			_vesDrillCampaignMaintainersUpdatedBy = (EntityCollection<VesDrillCampaignMaintainerEntity>)collectionsQueue.Dequeue();
			_elbLogBookRemarks = (EntityCollection<ElbLogBookRemarkEntity>)collectionsQueue.Dequeue();
			_renteviaDetails = (EntityCollection<RenteviaDetailEntity>)collectionsQueue.Dequeue();
			_vesInspectionOfficeReviewers = (EntityCollection<VesInspectionOfficeReviewerEntity>)collectionsQueue.Dequeue();
			_mocTaskBreakDowns = (EntityCollection<MocTaskBreakDownEntity>)collectionsQueue.Dequeue();
			_prlCrewArs = (EntityCollection<PrlCrewArEntity>)collectionsQueue.Dequeue();
			_prlPayscaleTemplates = (EntityCollection<PrlPayscaleTemplateEntity>)collectionsQueue.Dequeue();
			_pPMLandingFormDetails = (EntityCollection<PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
			_pTOMRoleUsers = (EntityCollection<PTOMRoleUserEntity>)collectionsQueue.Dequeue();
			_orderAuditLogs = (EntityCollection<OrderAuditLogEntity>)collectionsQueue.Dequeue();
			_orderAuthorisations = (EntityCollection<OrderAuthorisationEntity>)collectionsQueue.Dequeue();
			_orderNotes = (EntityCollection<OrderNoteEntity>)collectionsQueue.Dequeue();
			// Two order-notes fields with the same type are restored here in the same order the
			// add method queued them.
			_orderNotes_ = (EntityCollection<OrderNoteEntity>)collectionsQueue.Dequeue();
			_securedUserRoles = (EntityCollection<SecuredUserRoleEntity>)collectionsQueue.Dequeue();
			_userAuditEventLogs = (EntityCollection<UserAuditEventLogEntity>)collectionsQueue.Dequeue();
			_userIdExts = (EntityCollection<UserIdExtEntity>)collectionsQueue.Dequeue();
			_userTaskRecipients = (EntityCollection<UserTaskRecipientEntity>)collectionsQueue.Dequeue();
			_fleets = (EntityCollection<FleetEntity>)collectionsQueue.Dequeue();
			_inspectionInspector = (EntityCollection<InspectionEntity>)collectionsQueue.Dequeue();
			_posCharterHistories = (EntityCollection<PosCharterHistoryEntity>)collectionsQueue.Dequeue();
			_userFleets = (EntityCollection<UserFleetEntity>)collectionsQueue.Dequeue();
			// The cast is to the vessel collection type, matching the element type used for this
			// field in the add method's slot.
			_contactForVesselPurchasing = (EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			_vesselResponsibilityServices = (EntityCollection<VesselResponsibilityServiceEntity>)collectionsQueue.Dequeue();
			// This is the final dequeue. If the add method queued fewer items than are read here,
			// Queue<T>.Dequeue throws InvalidOperationException once the queue is empty.
			_pOSDigitalNoonVerificationResponses = (EntityCollection<POSDigitalNoonVerificationResponseEntity>)collectionsQueue.Dequeue();
		}
		/// <summary>Returns true if the Entity has any of it's member entity collections populated.</summary>
		/// <remarks>Only has sense in the context of a persistence framework</remarks>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// The result starts false and can only change from false to true below.
			bool toReturn=false;
			// The test is for a non-null field, not a non-empty one, so a collection that exists
			// with zero items still counts as populated. Once any check is true, the ||
			// short-circuit skips the remaining null tests.
			toReturn = toReturn || (_generalLedgerAuditLogs != null);
			toReturn = toReturn || (_generalLedgerMemosReceiver != null);
			toReturn = toReturn || (_generalLedgerMemosSender != null);
			toReturn = toReturn || (_generalLedgerNotes != null);
			toReturn = toReturn || (_generalLedgerNotes1 != null);
			toReturn = toReturn || (_generalLedgerTransactionUpdatedBy != null);
			toReturn = toReturn || (_generalLedgerTransactionsCreatedBy != null);
			toReturn = toReturn || (_invoiceBasicServiceItemUpdatedBy != null);
			toReturn = toReturn || (_invoiceDocuments != null);
			toReturn = toReturn || (_invoiceHeader != null);
			toReturn = toReturn || (_invoiceMemosFromUser != null);
			toReturn = toReturn || (_invoiceMemosToUser != null);
			toReturn = toReturn || (_invoiceTemporaryMemos != null);
			toReturn = toReturn || (_invoiceTemporaryMemos1 != null);
			toReturn = toReturn || (_invoiceTemporaryMemos2 != null);
			toReturn = toReturn || (_vesInvHeaderMemos != null);
			toReturn = toReturn || (_vesInvHeaderMemos1 != null);
			// The checks cover the same fields the queue methods handle. Their order here has no
			// effect on the result, only on which check first returns true.
			toReturn = toReturn || (_apsUsers != null);
			toReturn = toReturn || (_budgetAuditLogs != null);
			toReturn = toReturn || (_cloudDocument != null);
			toReturn = toReturn || (_cmpAuditLog != null);
			toReturn = toReturn || (_userVettingCategories != null);
			toReturn = toReturn || (_vettingTemplates != null);
			toReturn = toReturn || (_cmoUserVesselFleetEntities != null);
			toReturn = toReturn || (_crewAppraisals != null);
			toReturn = toReturn || (_crewArchiveDocument != null);
			toReturn = toReturn || (_crewAvailabilityNotification != null);
			toReturn = toReturn || (_crewClientUserMaps != null);
			toReturn = toReturn || (_crewContactHistory != null);
			toReturn = toReturn || (_crewContactHistoryUpdatedBy != null);
			toReturn = toReturn || (_crewContactsScheduleds != null);
			toReturn = toReturn || (_crewContactsScheduledsAssignedUser != null);
			toReturn = toReturn || (_crewContractSigningManagers != null);
			toReturn = toReturn || (_crewIncompatibleOffices != null);
			// For example, if only the crew lineup field is set, every earlier line leaves the
			// result false. This line turns it true, and each later line then returns true without
			// reading its field.
			toReturn = toReturn || (_crewLineup != null);
			toReturn = toReturn || (_crewLineupOwner != null);
			toReturn = toReturn || (_crewOptimiserRequests != null);
			toReturn = toReturn || (_crewPersonalNoteUpdatedBy != null);
			toReturn = toReturn || (_crewPlanningHistory != null);
			toReturn = toReturn || (_crewServiceEventCreatedBy != null);
			toReturn = toReturn || (_crewWorkingLists != null);
			toReturn = toReturn || (_crwHobReports != null);
			toReturn = toReturn || (_userCrewTrackers != null);
			toReturn = toReturn || (_cRWOBCrewObjectivesHistories != null);
			toReturn = toReturn || (_cRWOBJoiningBriefs != null);
			toReturn = toReturn || (_currencyHistory != null);
			toReturn = toReturn || (_currencyHistoryCreatedBy != null);
			toReturn = toReturn || (_currencyHistories != null);
			toReturn = toReturn || (_cloudEntityScannedDownloadLogs != null);
			toReturn = toReturn || (_docManCloudFileComments != null);
			toReturn = toReturn || (_docManCloudFileComments1 != null);
			toReturn = toReturn || (_docManCloudFileRequestLogs != null);
			toReturn = toReturn || (_docManCloudFileViewLogs != null);
			toReturn = toReturn || (_docManDetailsSubscriptionLogs != null);
			toReturn = toReturn || (_vesDrillCampaignMaintainersUpdatedBy != null);
			// A field restored as null by the get method counts as unpopulated here. A refetched
			// entity whose collections were never loaded therefore reports false from this class's
			// own fields.
			toReturn = toReturn || (_elbLogBookRemarks != null);
			toReturn = toReturn || (_renteviaDetails != null);
			toReturn = toReturn || (_vesInspectionOfficeReviewers != null);
			toReturn = toReturn || (_mocTaskBreakDowns != null);
			toReturn = toReturn || (_prlCrewArs != null);
			toReturn = toReturn || (_prlPayscaleTemplates != null);
			toReturn = toReturn || (_pPMLandingFormDetails != null);
			toReturn = toReturn || (_pTOMRoleUsers != null);
			toReturn = toReturn || (_orderAuditLogs != null);
			toReturn = toReturn || (_orderAuthorisations != null);
			toReturn = toReturn || (_orderNotes != null);
			toReturn = toReturn || (_orderNotes_ != null);
			toReturn = toReturn || (_securedUserRoles != null);
			toReturn = toReturn || (_userAuditEventLogs != null);
			toReturn = toReturn || (_userIdExts != null);
			toReturn = toReturn || (_userTaskRecipients != null);
			// For example, if only the fleets field is non-null, the result stays false through
			// the user-task-recipients check, becomes true here, and the method returns true
			// without calling the base class.
			toReturn = toReturn || (_fleets != null);
			toReturn = toReturn || (_inspectionInspector != null);
			toReturn = toReturn || (_posCharterHistories != null);
			toReturn = toReturn || (_userFleets != null);
			toReturn = toReturn || (_contactForVesselPurchasing != null);
			toReturn = toReturn || (_vesselResponsibilityServices != null);
			toReturn = toReturn || (_pOSDigitalNoonVerificationResponses != null);
			// The base class is consulted only when none of this class's 78 fields is set. If any
			// of them is non-null, short-circuiting returns true without calling the base
			// implementation.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}
