/*
 * Detaches one related entity from a user detail entity by field name, and reports which
 * single-reference related entities are currently set, as overrides of the LLBLGen Pro entity base
 * class. UnsetRelatedEntity dispatches on the field name. Single-reference fields go to a
 * DesetupSync method, and every other field goes to the base PerformRelatedEntityRemoval. The two
 * list methods read the same private reference fields that the DesetupSync cases name: four in the
 * dependent list and eleven in the depending list. Nothing is kept between calls, and each list is
 * built fresh from the current field values.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		#region Private Methods

		/// <summary>Unsets the related entity, using the relation specified. If the related entity can be set to null, it will. </summary>
		/// <param name="relatedEntity">Entity to unset as a relation of this entity</param>
		/// <param name="fieldName">Name of the field which contains the relation information</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relation of the removal operation too.</param>
        protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// The field name is matched by exact, case-sensitive string comparison, so it must be
			// spelled as here, including any trailing underscore or digit. There are two routes. A
			// single-reference field goes to its DesetupSync method, which receives neither
			// relatedEntity nor the signal flag and gets the fixed arguments false and true. Any
			// other field hands the same-named member, the entity and the caller's flag to the
			// base PerformRelatedEntityRemoval. For example, "InvoiceHeader" calls
			// PerformRelatedEntityRemoval(InvoiceHeader, relatedEntity,
			// signalRelatedEntityManyToOne).
			switch(fieldName)
			{
				// Company, Company_, Department and Fleet are the four fields returned by
				// GetDependentRelatedEntities. The relatedEntity argument is not passed on here,
				// so nothing in this path compares it with the entity the field holds.
				case "Company":
					// Every DesetupSync call in this switch uses the same false and true
					// arguments, so the caller cannot vary them through this method.
					DesetupSyncCompany(false, true);
					break;
				// Company_ is a separate relation from Company, and the trailing underscore is
				// part of the name a caller must pass.
				case "Company_":
					DesetupSyncCompany_(false, true);
					break;
				case "Department":
					DesetupSyncDepartment(false, true);
					break;
				case "Fleet":
					DesetupSyncFleet(false, true);
					break;
				// From here on, each case removes relatedEntity through the base class, passing
				// the member of the same name.
				case "GeneralLedgerAuditLogs":
					// signalRelatedEntityManyToOne is passed straight through unchanged, so the
					// caller alone decides whether the many-to-one side is told of the removal.
					base.PerformRelatedEntityRemoval(GeneralLedgerAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerMemosReceiver":
					base.PerformRelatedEntityRemoval(GeneralLedgerMemosReceiver, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerMemosSender":
					base.PerformRelatedEntityRemoval(GeneralLedgerMemosSender, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerNotes":
					base.PerformRelatedEntityRemoval(GeneralLedgerNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// A name ending in a digit, such as GeneralLedgerNotes1, is a distinct relation
				// from the unnumbered one and needs the exact suffix to match.
				case "GeneralLedgerNotes1":
					base.PerformRelatedEntityRemoval(GeneralLedgerNotes1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerTransactionUpdatedBy":
					base.PerformRelatedEntityRemoval(GeneralLedgerTransactionUpdatedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "GeneralLedgerTransactionsCreatedBy":
					base.PerformRelatedEntityRemoval(GeneralLedgerTransactionsCreatedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceBasicServiceItemUpdatedBy":
					base.PerformRelatedEntityRemoval(InvoiceBasicServiceItemUpdatedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceDocuments":
					base.PerformRelatedEntityRemoval(InvoiceDocuments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceHeader":
					base.PerformRelatedEntityRemoval(InvoiceHeader, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceMemosFromUser":
					base.PerformRelatedEntityRemoval(InvoiceMemosFromUser, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceMemosToUser":
					base.PerformRelatedEntityRemoval(InvoiceMemosToUser, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceTemporaryMemos":
					base.PerformRelatedEntityRemoval(InvoiceTemporaryMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceTemporaryMemos1":
					base.PerformRelatedEntityRemoval(InvoiceTemporaryMemos1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InvoiceTemporaryMemos2":
					base.PerformRelatedEntityRemoval(InvoiceTemporaryMemos2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInvHeaderMemos":
					base.PerformRelatedEntityRemoval(VesInvHeaderMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInvHeaderMemos1":
					base.PerformRelatedEntityRemoval(VesInvHeaderMemos1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ApsUsers":
					base.PerformRelatedEntityRemoval(ApsUsers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetAuditLogs":
					base.PerformRelatedEntityRemoval(BudgetAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CloudDocument":
					base.PerformRelatedEntityRemoval(CloudDocument, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CmpAuditLog":
					base.PerformRelatedEntityRemoval(CmpAuditLog, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserVettingCategories":
					base.PerformRelatedEntityRemoval(UserVettingCategories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VettingTemplates":
					base.PerformRelatedEntityRemoval(VettingTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CmoUserVesselFleetEntities":
					base.PerformRelatedEntityRemoval(CmoUserVesselFleetEntities, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisals":
					base.PerformRelatedEntityRemoval(CrewAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewArchiveDocument":
					base.PerformRelatedEntityRemoval(CrewArchiveDocument, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAvailabilityNotification":
					base.PerformRelatedEntityRemoval(CrewAvailabilityNotification, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewClientUserMaps":
					base.PerformRelatedEntityRemoval(CrewClientUserMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContactHistory":
					base.PerformRelatedEntityRemoval(CrewContactHistory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContactHistoryUpdatedBy":
					base.PerformRelatedEntityRemoval(CrewContactHistoryUpdatedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContactsScheduleds":
					base.PerformRelatedEntityRemoval(CrewContactsScheduleds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContactsScheduledsAssignedUser":
					base.PerformRelatedEntityRemoval(CrewContactsScheduledsAssignedUser, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractSigningManagers":
					base.PerformRelatedEntityRemoval(CrewContractSigningManagers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewIncompatibleOffices":
					base.PerformRelatedEntityRemoval(CrewIncompatibleOffices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewLineup":
					base.PerformRelatedEntityRemoval(CrewLineup, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewLineupOwner":
					base.PerformRelatedEntityRemoval(CrewLineupOwner, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewOptimiserRequests":
					base.PerformRelatedEntityRemoval(CrewOptimiserRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPersonalNoteUpdatedBy":
					base.PerformRelatedEntityRemoval(CrewPersonalNoteUpdatedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPlanningHistory":
					base.PerformRelatedEntityRemoval(CrewPlanningHistory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceEventCreatedBy":
					base.PerformRelatedEntityRemoval(CrewServiceEventCreatedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewWorkingLists":
					base.PerformRelatedEntityRemoval(CrewWorkingLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwHobReports":
					base.PerformRelatedEntityRemoval(CrwHobReports, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserCrewTrackers":
					base.PerformRelatedEntityRemoval(UserCrewTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBCrewObjectivesHistories":
					base.PerformRelatedEntityRemoval(CRWOBCrewObjectivesHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBJoiningBriefs":
					base.PerformRelatedEntityRemoval(CRWOBJoiningBriefs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CurrencyHistory":
					base.PerformRelatedEntityRemoval(CurrencyHistory, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CurrencyHistoryCreatedBy":
					base.PerformRelatedEntityRemoval(CurrencyHistoryCreatedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CurrencyHistories":
					base.PerformRelatedEntityRemoval(CurrencyHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CloudEntityScannedDownloadLogs":
					base.PerformRelatedEntityRemoval(CloudEntityScannedDownloadLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileComments":
					base.PerformRelatedEntityRemoval(DocManCloudFileComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileComments1":
					base.PerformRelatedEntityRemoval(DocManCloudFileComments1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileRequestLogs":
					base.PerformRelatedEntityRemoval(DocManCloudFileRequestLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManCloudFileViewLogs":
					base.PerformRelatedEntityRemoval(DocManCloudFileViewLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocManDetailsSubscriptionLogs":
					base.PerformRelatedEntityRemoval(DocManDetailsSubscriptionLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesDrillCampaignMaintainersUpdatedBy":
					base.PerformRelatedEntityRemoval(VesDrillCampaignMaintainersUpdatedBy, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ElbLogBookRemarks":
					base.PerformRelatedEntityRemoval(ElbLogBookRemarks, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "RenteviaDetails":
					base.PerformRelatedEntityRemoval(RenteviaDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesInspectionOfficeReviewers":
					base.PerformRelatedEntityRemoval(VesInspectionOfficeReviewers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "MocTaskBreakDowns":
					base.PerformRelatedEntityRemoval(MocTaskBreakDowns, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlCrewArs":
					base.PerformRelatedEntityRemoval(PrlCrewArs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPayscaleTemplates":
					base.PerformRelatedEntityRemoval(PrlPayscaleTemplates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PPMLandingFormDetails":
					base.PerformRelatedEntityRemoval(PPMLandingFormDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PTOMRoleUsers":
					base.PerformRelatedEntityRemoval(PTOMRoleUsers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderAuditLogs":
					base.PerformRelatedEntityRemoval(OrderAuditLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderAuthorisations":
					base.PerformRelatedEntityRemoval(OrderAuthorisations, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderNotes":
					base.PerformRelatedEntityRemoval(OrderNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// OrderNotes_ and OrderNotes are separate cases, so a caller passing one never
				// reaches the other's member.
				case "OrderNotes_":
					base.PerformRelatedEntityRemoval(OrderNotes_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SecuredUserRoles":
					base.PerformRelatedEntityRemoval(SecuredUserRoles, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserAuditEventLogs":
					base.PerformRelatedEntityRemoval(UserAuditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserIdExts":
					base.PerformRelatedEntityRemoval(UserIdExts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskRecipients":
					base.PerformRelatedEntityRemoval(UserTaskRecipients, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Fleets is a different field from the single-reference Fleet near the top.
				// "Fleets" goes through the base removal, while "Fleet" goes through
				// DesetupSyncFleet.
				case "Fleets":
					base.PerformRelatedEntityRemoval(Fleets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "InspectionInspector":
					base.PerformRelatedEntityRemoval(InspectionInspector, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PosCharterHistories":
					base.PerformRelatedEntityRemoval(PosCharterHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserFleets":
					base.PerformRelatedEntityRemoval(UserFleets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ContactForVesselPurchasing":
					base.PerformRelatedEntityRemoval(ContactForVesselPurchasing, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselResponsibilityServices":
					base.PerformRelatedEntityRemoval(VesselResponsibilityServices, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSDigitalNoonVerificationResponses":
					base.PerformRelatedEntityRemoval(POSDigitalNoonVerificationResponses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// DocManCloudFile through VesVisitAuditLog return to the DesetupSync route. These
				// eleven names are the fields collected by GetDependingRelatedEntities, so a
				// reference field added there needs a matching case here before it can be unset by
				// name.
				case "DocManCloudFile":
					DesetupSyncDocManCloudFile(false, true);
					break;
				case "DocManCloudFileViewLog":
					DesetupSyncDocManCloudFileViewLog(false, true);
					break;
				case "DocManDetail":
					DesetupSyncDocManDetail(false, true);
					break;
				case "IncManAuditLog":
					DesetupSyncIncManAuditLog(false, true);
					break;
				case "IncManNotification":
					DesetupSyncIncManNotification(false, true);
					break;
				case "IncManReport":
					DesetupSyncIncManReport(false, true);
					break;
				case "IncManReport1":
					DesetupSyncIncManReport1(false, true);
					break;
				case "FindingAction":
					DesetupSyncFindingAction(false, true);
					break;
				case "Inspection":
					DesetupSyncInspection(false, true);
					break;
				case "Posetahistory":
					DesetupSyncPosetahistory(false, true);
					break;
				case "VesVisitAuditLog":
					DesetupSyncVesVisitAuditLog(false, true);
					break;
				// An unknown name, including a misspelt or differently cased one such as
				// "company", falls through with no action and no exception, so a wrong field name
				// fails silently.
				default:
					break;
			}
		}
		/// <summary>Gets a list of all related entities which depend on this entity.</summary>
		/// <returns>List with related entities</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// A new list is created on every call, so a caller can change it without touching this
			// entity's fields. When no reference is set it is empty, not null.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Each of the eleven reference fields is added only when it is set, in this fixed
			// order, so the count ranges from zero to eleven. No duplicate check is made, so one
			// entity instance held in two fields appears twice.
			if(_docManCloudFile!=null)
			{
				toReturn.Add(_docManCloudFile);
			}
			if(_docManCloudFileViewLog!=null)
			{
				toReturn.Add(_docManCloudFileViewLog);
			}
			if(_docManDetail!=null)
			{
				toReturn.Add(_docManDetail);
			}
			if(_incManAuditLog!=null)
			{
				toReturn.Add(_incManAuditLog);
			}
			if(_incManNotification!=null)
			{
				toReturn.Add(_incManNotification);
			}
			if(_incManReport!=null)
			{
				toReturn.Add(_incManReport);
			}
			// _incManReport and _incManReport1 are checked separately, so both are listed when
			// both are set.
			if(_incManReport1!=null)
			{
				toReturn.Add(_incManReport1);
			}
			if(_findingAction!=null)
			{
				toReturn.Add(_findingAction);
			}
			if(_inspection!=null)
			{
				toReturn.Add(_inspection);
			}
			if(_posetahistory!=null)
			{
				toReturn.Add(_posetahistory);
			}
			if(_vesVisitAuditLog!=null)
			{
				// _vesVisitAuditLog is checked last, so whenever it is set it is the final item.
				toReturn.Add(_vesVisitAuditLog);
			}

			// Example: with only _inspection and _vesVisitAuditLog set and the other nine null,
			// the list holds those two, in that order, and has a count of 2.
			return toReturn;
		}

		/// <summary>Gets a list of all entities of type 'CommonEntityBase' which are related to this entity via a relation of type '1:1' or 'n:1'.</summary>
		/// <returns>List with related entities</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// This is built the same way as the depending list, but over the four fields that
			// UnsetRelatedEntity clears through DesetupSync under the names Company, Company_,
			// Department and Fleet.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Null fields are skipped and the order is fixed. With _company_ and _fleet set and
			// the others null, the result is [_company_, _fleet] with a count of 2.
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			// _company_ is tested independently of _company, so both appear when both references
			// are set, even to the same entity instance.
			if(_company_!=null)
			{
				toReturn.Add(_company_);
			}
			if(_department!=null)
			{
				toReturn.Add(_department);
			}
			if(_fleet!=null)
			{
				// _fleet is the last field checked, so when it is set it ends the list.
				toReturn.Add(_fleet);
			}

			// An entity with none of the four references set yields an empty list, never null, so
			// callers can iterate without a null check.
			return toReturn;
		}
		#endregion


	}
}
