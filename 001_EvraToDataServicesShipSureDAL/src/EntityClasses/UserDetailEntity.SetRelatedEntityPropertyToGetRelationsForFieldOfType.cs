/*
 * Routes relation work for the UserDetail entity by name or by field index.
 * SetRelatedEntityProperty takes a property name and an entity. It either assigns the entity to a
 * single-valued reference property or appends it to a collection property with Add, and hands
 * unknown names to OnSetRelatedEntityProperty. PerformDesyncSetupFKFieldChange maps a changed
 * foreign-key field index to the Desetup call for the relation tied to that field, and passes
 * every other field to the base class. GetRelationsForFieldOfType forwards a field name to
 * GetRelationsForField. All three override CommonEntityBase members built on the LLBLGen Pro ORM
 * support classes, so the base class decides when they run.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {

	/// <summary>Entity class which represents the entity 'UserDetail'.<br/><br/></summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		#region Class Property Declarations
		/// <summary> Sets the related entity property to the passed entity.</summary>
		/// <param name="propertyName">Name of the property containing the relation.</param>
		/// <param name="entity">Entity to set the related entity to.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The match is an exact, case-sensitive comparison of the whole string, so "company"
			// or "Company " falls through to the default branch. Each cast throws
			// InvalidCastException if the entity is not of that case's type. A null entity passes
			// every cast unchanged.
			switch(propertyName)
			{
				// Company and Company_ are two distinct relations to CompanyEntity. The name, not
				// the entity type, picks which one is set, so one CompanyEntity passed under each
				// name lands in two different properties.
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Company_":
					this.Company_ = (CompanyEntity)entity;
					break;
				case "Department":
					this.Department = (DepartmentEntity)entity;
					break;
				// Fleet is a single reference, while Fleets further down is a collection of the
				// same FleetEntity type. Passing "Fleets" appends the entity instead of assigning
				// it.
				case "Fleet":
					this.Fleet = (FleetEntity)entity;
					break;
				// From here the cases append to collection properties with Add. Each call with the
				// same name calls Add again, because this code does no duplicate check of its own.
				case "GeneralLedgerAuditLogs":
					this.GeneralLedgerAuditLogs.Add((GeneralLedgerAuditLogEntity)entity);
					break;
				case "GeneralLedgerMemosReceiver":
					this.GeneralLedgerMemosReceiver.Add((GeneralLedgerMemoEntity)entity);
					break;
				case "GeneralLedgerMemosSender":
					this.GeneralLedgerMemosSender.Add((GeneralLedgerMemoEntity)entity);
					break;
				case "GeneralLedgerNotes":
					this.GeneralLedgerNotes.Add((GeneralLedgerNotesEntity)entity);
					break;
				// GeneralLedgerNotes1 is a separate relation holding the same entity type as
				// GeneralLedgerNotes, so callers must pass the numbered or unnumbered name exactly
				// as written.
				case "GeneralLedgerNotes1":
					this.GeneralLedgerNotes1.Add((GeneralLedgerNotesEntity)entity);
					break;
				case "GeneralLedgerTransactionUpdatedBy":
					this.GeneralLedgerTransactionUpdatedBy.Add((GeneralLedgerTransactionEntity)entity);
					break;
				case "GeneralLedgerTransactionsCreatedBy":
					this.GeneralLedgerTransactionsCreatedBy.Add((GeneralLedgerTransactionEntity)entity);
					break;
				case "InvoiceBasicServiceItemUpdatedBy":
					this.InvoiceBasicServiceItemUpdatedBy.Add((InvoiceBasicServiceItemEntity)entity);
					break;
				case "InvoiceDocuments":
					this.InvoiceDocuments.Add((InvoiceDocumentEntity)entity);
					break;
				case "InvoiceHeader":
					// InvoiceHeader is singular in name but is handled as a collection through
					// Add, so the name alone does not show which kind a case is; read the case
					// body.
					this.InvoiceHeader.Add((InvoiceHeaderEntity)entity);
					break;
				case "InvoiceMemosFromUser":
					this.InvoiceMemosFromUser.Add((InvoiceMemoEntity)entity);
					break;
				case "InvoiceMemosToUser":
					this.InvoiceMemosToUser.Add((InvoiceMemoEntity)entity);
					break;
				case "InvoiceTemporaryMemos":
					this.InvoiceTemporaryMemos.Add((InvoiceTemporaryMemoEntity)entity);
					break;
				case "InvoiceTemporaryMemos1":
					this.InvoiceTemporaryMemos1.Add((InvoiceTemporaryMemoEntity)entity);
					break;
				case "InvoiceTemporaryMemos2":
					this.InvoiceTemporaryMemos2.Add((InvoiceTemporaryMemoEntity)entity);
					break;
				case "VesInvHeaderMemos":
					this.VesInvHeaderMemos.Add((VesInvHeaderMemoEntity)entity);
					break;
				case "VesInvHeaderMemos1":
					this.VesInvHeaderMemos1.Add((VesInvHeaderMemoEntity)entity);
					break;
				case "ApsUsers":
					this.ApsUsers.Add((ApsUserEntity)entity);
					break;
				case "BudgetAuditLogs":
					this.BudgetAuditLogs.Add((BudgetAuditLogEntity)entity);
					break;
				case "CloudDocument":
					this.CloudDocument.Add((CloudDocumentEntity)entity);
					break;
				case "CmpAuditLog":
					this.CmpAuditLog.Add((CmpAuditLogEntity)entity);
					break;
				case "UserVettingCategories":
					this.UserVettingCategories.Add((UserVettingCategoryEntity)entity);
					break;
				case "VettingTemplates":
					this.VettingTemplates.Add((VettingTemplateEntity)entity);
					break;
				case "CmoUserVesselFleetEntities":
					this.CmoUserVesselFleetEntities.Add((CmoUserVesselFleetEntityEntity)entity);
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)entity);
					break;
				case "CrewArchiveDocument":
					this.CrewArchiveDocument.Add((CrewArchiveDocumentEntity)entity);
					break;
				case "CrewAvailabilityNotification":
					this.CrewAvailabilityNotification.Add((CrewAvailabilityNotificationEntity)entity);
					break;
				case "CrewClientUserMaps":
					this.CrewClientUserMaps.Add((CrewClientUserMapEntity)entity);
					break;
				// CrewContactHistory and CrewContactHistoryUpdatedBy both hold
				// CrewContactHistoryEntity. Only the suffix in the name chooses which collection
				// receives the entity.
				case "CrewContactHistory":
					this.CrewContactHistory.Add((CrewContactHistoryEntity)entity);
					break;
				case "CrewContactHistoryUpdatedBy":
					this.CrewContactHistoryUpdatedBy.Add((CrewContactHistoryEntity)entity);
					break;
				case "CrewContactsScheduleds":
					this.CrewContactsScheduleds.Add((CrewContactsScheduledEntity)entity);
					break;
				case "CrewContactsScheduledsAssignedUser":
					this.CrewContactsScheduledsAssignedUser.Add((CrewContactsScheduledEntity)entity);
					break;
				case "CrewContractSigningManagers":
					this.CrewContractSigningManagers.Add((CrewContractSigningManagerEntity)entity);
					break;
				case "CrewIncompatibleOffices":
					this.CrewIncompatibleOffices.Add((CrewIncompatibleOfficeEntity)entity);
					break;
				case "CrewLineup":
					this.CrewLineup.Add((CrewLineupEntity)entity);
					break;
				// CrewLineup and CrewLineupOwner are two collections of CrewLineupEntity. An
				// entity added under one name does not appear in the other through this method.
				case "CrewLineupOwner":
					this.CrewLineupOwner.Add((CrewLineupEntity)entity);
					break;
				case "CrewOptimiserRequests":
					this.CrewOptimiserRequests.Add((CrewOptimiserRequestEntity)entity);
					break;
				case "CrewPersonalNoteUpdatedBy":
					this.CrewPersonalNoteUpdatedBy.Add((CrewPersonalNoteEntity)entity);
					break;
				case "CrewPlanningHistory":
					this.CrewPlanningHistory.Add((CrewPlanningHistoryEntity)entity);
					break;
				case "CrewServiceEventCreatedBy":
					this.CrewServiceEventCreatedBy.Add((CrewServiceEventEntity)entity);
					break;
				case "CrewWorkingLists":
					this.CrewWorkingLists.Add((CrewWorkingListEntity)entity);
					break;
				case "CrwHobReports":
					this.CrwHobReports.Add((CrwHobReportEntity)entity);
					break;
				case "UserCrewTrackers":
					this.UserCrewTrackers.Add((UserCrewTrackerEntity)entity);
					break;
				case "CRWOBCrewObjectivesHistories":
					this.CRWOBCrewObjectivesHistories.Add((CRWOBCrewObjectivesHistoryEntity)entity);
					break;
				case "CRWOBJoiningBriefs":
					this.CRWOBJoiningBriefs.Add((CRWOBJoiningBriefEntity)entity);
					break;
				case "CurrencyHistory":
					this.CurrencyHistory.Add((CurrencyHistoryEntity)entity);
					break;
				case "CurrencyHistoryCreatedBy":
					this.CurrencyHistoryCreatedBy.Add((CurrencyHistoryEntity)entity);
					break;
				// CurrencyHistory, CurrencyHistoryCreatedBy and CurrencyHistories are three
				// separate collections of CurrencyHistoryEntity, each reached only by its own
				// name.
				case "CurrencyHistories":
					this.CurrencyHistories.Add((CurrencyHistoryEntity)entity);
					break;
				case "CloudEntityScannedDownloadLogs":
					this.CloudEntityScannedDownloadLogs.Add((CloudEntityScannedDownloadLogEntity)entity);
					break;
				case "DocManCloudFileComments":
					this.DocManCloudFileComments.Add((DocManCloudFileCommentEntity)entity);
					break;
				case "DocManCloudFileComments1":
					this.DocManCloudFileComments1.Add((DocManCloudFileCommentEntity)entity);
					break;
				case "DocManCloudFileRequestLogs":
					this.DocManCloudFileRequestLogs.Add((DocManCloudFileRequestLogEntity)entity);
					break;
				case "DocManCloudFileViewLogs":
					this.DocManCloudFileViewLogs.Add((DocManCloudFileViewLogEntity)entity);
					break;
				case "DocManDetailsSubscriptionLogs":
					this.DocManDetailsSubscriptionLogs.Add((DocManDetailsSubscriptionLogEntity)entity);
					break;
				case "VesDrillCampaignMaintainersUpdatedBy":
					this.VesDrillCampaignMaintainersUpdatedBy.Add((VesDrillCampaignMaintainerEntity)entity);
					break;
				case "ElbLogBookRemarks":
					this.ElbLogBookRemarks.Add((ElbLogBookRemarkEntity)entity);
					break;
				case "RenteviaDetails":
					this.RenteviaDetails.Add((RenteviaDetailEntity)entity);
					break;
				case "VesInspectionOfficeReviewers":
					this.VesInspectionOfficeReviewers.Add((VesInspectionOfficeReviewerEntity)entity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)entity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)entity);
					break;
				case "PrlPayscaleTemplates":
					this.PrlPayscaleTemplates.Add((PrlPayscaleTemplateEntity)entity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)entity);
					break;
				case "PTOMRoleUsers":
					this.PTOMRoleUsers.Add((PTOMRoleUserEntity)entity);
					break;
				case "OrderAuditLogs":
					this.OrderAuditLogs.Add((OrderAuditLogEntity)entity);
					break;
				case "OrderAuthorisations":
					this.OrderAuthorisations.Add((OrderAuthorisationEntity)entity);
					break;
				case "OrderNotes":
					this.OrderNotes.Add((OrderNoteEntity)entity);
					break;
				case "OrderNotes_":
					this.OrderNotes_.Add((OrderNoteEntity)entity);
					break;
				case "SecuredUserRoles":
					this.SecuredUserRoles.Add((SecuredUserRoleEntity)entity);
					break;
				case "UserAuditEventLogs":
					this.UserAuditEventLogs.Add((UserAuditEventLogEntity)entity);
					break;
				case "UserIdExts":
					this.UserIdExts.Add((UserIdExtEntity)entity);
					break;
				case "UserTaskRecipients":
					this.UserTaskRecipients.Add((UserTaskRecipientEntity)entity);
					break;
				case "Fleets":
					this.Fleets.Add((FleetEntity)entity);
					break;
				case "InspectionInspector":
					this.InspectionInspector.Add((InspectionEntity)entity);
					break;
				case "PosCharterHistories":
					this.PosCharterHistories.Add((PosCharterHistoryEntity)entity);
					break;
				case "UserFleets":
					this.UserFleets.Add((UserFleetEntity)entity);
					break;
				case "ContactForVesselPurchasing":
					this.ContactForVesselPurchasing.Add((VesselEntity)entity);
					break;
				case "VesselResponsibilityServices":
					this.VesselResponsibilityServices.Add((VesselResponsibilityServiceEntity)entity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)entity);
					break;
				// From here the cases go back to single-valued assignment instead of Add. A later
				// call with the same name assigns again rather than accumulating.
				case "DocManCloudFile":
					this.DocManCloudFile = (DocManCloudFileEntity)entity;
					break;
				case "DocManCloudFileViewLog":
					this.DocManCloudFileViewLog = (DocManCloudFileViewLogEntity)entity;
					break;
				case "DocManDetail":
					this.DocManDetail = (DocManDetailEntity)entity;
					break;
				case "IncManAuditLog":
					this.IncManAuditLog = (IncManAuditLogEntity)entity;
					break;
				case "IncManNotification":
					this.IncManNotification = (IncManNotificationEntity)entity;
					break;
				case "IncManReport":
					this.IncManReport = (IncManReportEntity)entity;
					break;
				case "IncManReport1":
					this.IncManReport1 = (IncManReportEntity)entity;
					break;
				case "FindingAction":
					this.FindingAction = (FindingActionEntity)entity;
					break;
				// Inspection is a single reference, whereas InspectionInspector above is a
				// collection of the same InspectionEntity type. The two names are not
				// interchangeable.
				case "Inspection":
					this.Inspection = (InspectionEntity)entity;
					break;
				case "Posetahistory":
					this.Posetahistory = (PosetahistoryEntity)entity;
					break;
				case "VesVisitAuditLog":
					this.VesVisitAuditLog = (VesVisitAuditLogEntity)entity;
					break;
				// Any name not listed above, including a null propertyName, reaches
				// OnSetRelatedEntityProperty. Handling for further relations therefore goes there,
				// not into this switch.
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
        #endregion

        /// <summary>
        /// Performs the desync setup when a FK field is changed (through a public property).
        /// </summary>
        /// <param name="fieldIndex">Index of the field.</param>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            // The int is cast to UserDetailFieldIndex without a range check. Any index that
            // matches no named case, including one outside the enum's defined values, goes to the
            // default branch.
            switch((UserDetailFieldIndex)fieldIndex)
            {
                // CmpId is paired with Company_, while UsrOffice below is paired with Company.
                // Each of the two company relations is tied to its own foreign-key field, and
                // swapping these calls would affect the wrong relation.
                case UserDetailFieldIndex.CmpId:
                    DesetupSyncCompany_(true, false);
                    break;
                case UserDetailFieldIndex.DepId:
                    DesetupSyncDepartment(true, false);
                    break;
                case UserDetailFieldIndex.FltId:
                    DesetupSyncFleet(true, false);
                    break;
                // Changing UsrOffice triggers the Desetup call for Company, not for Company_. Keep
                // this pairing in line with the Company cases in SetRelatedEntityProperty.
                case UserDetailFieldIndex.UsrOffice:
                    DesetupSyncCompany(true, false);
                    break;
                // Fields other than these four foreign keys are handed to the base implementation
                // unchanged.
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }
		
		/// <summary>Gets the relations collection with relations of type UserDetailEntity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates straight to GetRelationsForField with the same name and adds no filtering
			// of its own, so both methods return the same relations for a given field name.
			return GetRelationsForField(fieldName);
		}
	}
}
