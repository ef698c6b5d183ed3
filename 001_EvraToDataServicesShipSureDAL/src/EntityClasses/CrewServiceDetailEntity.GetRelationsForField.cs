/*
 * Connects the relation names of a crew service detail entity to the LLBLGen Pro entity hooks,
 * using plain string switches. SetRelatedEntityProperty attaches a related entity to the navigator
 * named by the caller. Single-valued navigators are assigned and collection navigators are added
 * to. GetRelationsForField returns the relation that links this entity to the named navigator.
 * CheckOneWayRelations declares no one-way relations of its own and passes every name to the base
 * class. The first two switches list the same names in the same order, so a name added to only one
 * of them gives a navigator that can be set but not joined, or joined but not set.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceDetail'.<br/><br/></summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{
		#region Custom Entity code
	
		/// <summary>
		/// Will set the entity related to this entity using the specified
		/// entity as the related entity.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Matching is ordinal and case-sensitive, so "vessel" misses the "Vessel" case and
			// goes to the default. The cast in each case throws InvalidCastException when the
			// entity is of another type, before anything is assigned or added. For example,
			// passing a PortEntity under "Vessel" fails at the cast. A null entity passed for a
			// single-valued name casts without error and sets that navigator to null.
			switch(propertyName)
			{
				// The names down to Vestype are single-valued navigators. Assignment replaces the
				// related entity held before, so setting the same name twice keeps only the second
				// entity.
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				// Company and CompanyCrewVesselClient both take a CompanyEntity, and only the name
				// decides which navigator, and so which relation, the entity fills. The same holds
				// for the Joiner and Leaver lineups, the two personal detail navigators, the two
				// ranks, the two ports, and Vessel and Vessel1.
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CompanyCrewVesselClient":
					this.CompanyCrewVesselClient = (CompanyEntity)entity;
					break;
				case "CrewContractDetail":
					this.CrewContractDetail = (CrewContractDetailEntity)entity;
					break;
				case "CrewLineupJoiner":
					this.CrewLineupJoiner = (CrewLineupEntity)entity;
					break;
				case "CrewLineupLeaver":
					this.CrewLineupLeaver = (CrewLineupEntity)entity;
					break;
				case "CrewMovementType":
					this.CrewMovementType = (CrewMovementTypeEntity)entity;
					break;
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewPersonalDetailReliever":
					this.CrewPersonalDetailReliever = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRankBudgeted":
					this.CrewRankBudgeted = (CrewRankEntity)entity;
					break;
				case "CrewServiceContractType":
					this.CrewServiceContractType = (CrewServiceContractTypeEntity)entity;
					break;
				case "CrewSignOffType":
					this.CrewSignOffType = (CrewSignOffTypeEntity)entity;
					break;
				case "CrewVesselList":
					this.CrewVesselList = (CrewVesselListEntity)entity;
					break;
				case "CrwsrvCompany":
					this.CrwsrvCompany = (CrwsrvCompanyEntity)entity;
					break;
				case "PortDisport":
					this.PortDisport = (PortEntity)entity;
					break;
				case "PortLoadPort":
					this.PortLoadPort = (PortEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "Vessel1":
					this.Vessel1 = (VesselEntity)entity;
					break;
				case "VesselManagementDetail":
					this.VesselManagementDetail = (VesselManagementDetailEntity)entity;
					break;
				case "VesselManagementOfficeType":
					this.VesselManagementOfficeType = (VesselManagementOfficeTypeEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				// From here the names are collection navigators. The entity is passed to the
				// collection's Add rather than replacing anything, so related entities added
				// earlier stay in the collection.
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)entity);
					break;
				case "CloudEntityScannedForCrews":
					this.CloudEntityScannedForCrews.Add((CloudEntityScannedForCrewEntity)entity);
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)entity);
					break;
				case "CrewApprovalMemos":
					this.CrewApprovalMemos.Add((CrewApprovalMemoEntity)entity);
					break;
				case "CrewAssignments":
					this.CrewAssignments.Add((CrewAssignmentEntity)entity);
					break;
				case "CrewAssignmentNotifications":
					this.CrewAssignmentNotifications.Add((CrewAssignmentNotificationEntity)entity);
					break;
				case "CrewAttributeValues":
					this.CrewAttributeValues.Add((CrewAttributeValueEntity)entity);
					break;
				case "CrewCentralisedRequests":
					this.CrewCentralisedRequests.Add((CrewCentralisedRequestEntity)entity);
					break;
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)entity);
					break;
				case "CrewContractServiceMaps":
					this.CrewContractServiceMaps.Add((CrewContractServiceMapEntity)entity);
					break;
				case "CrewDebriefings":
					this.CrewDebriefings.Add((CrewDebriefingEntity)entity);
					break;
				case "CrewMedicalHistories":
					this.CrewMedicalHistories.Add((CrewMedicalHistoryEntity)entity);
					break;
				case "CrewMisconducts":
					this.CrewMisconducts.Add((CrewMisconductEntity)entity);
					break;
				case "CrewMobilisationCheckListHeaders":
					this.CrewMobilisationCheckListHeaders.Add((CrewMobilisationCheckListHeaderEntity)entity);
					break;
				case "CrewOBCrewChangeLogs":
					this.CrewOBCrewChangeLogs.Add((CrewOBCrewChangeLogEntity)entity);
					break;
				case "CrewOptimiserResponseBerths":
					this.CrewOptimiserResponseBerths.Add((CrewOptimiserResponseBerthEntity)entity);
					break;
				case "CrewPlanningHistories":
					this.CrewPlanningHistories.Add((CrewPlanningHistoryEntity)entity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)entity);
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)entity);
					break;
				case "CrewServiceEvents":
					this.CrewServiceEvents.Add((CrewServiceEventEntity)entity);
					break;
				case "CrewServiceNotes":
					this.CrewServiceNotes.Add((CrewServiceNoteEntity)entity);
					break;
				case "CrewServiceTrackings":
					this.CrewServiceTrackings.Add((CrewServiceTrackingEntity)entity);
					break;
				// CrewServiceTrackings, CrewServiceTrackings1 and CrewServiceTrackings2 all hold
				// CrewServiceTrackingEntity items. They differ only in the relation behind them in
				// GetRelationsForField: CstFutureSetId, CstPreviousSetId and SetId in that order.
				// Choose the name by the key the tracking row uses.
				case "CrewServiceTrackings1":
					this.CrewServiceTrackings1.Add((CrewServiceTrackingEntity)entity);
					break;
				case "CrewServiceTrackings2":
					this.CrewServiceTrackings2.Add((CrewServiceTrackingEntity)entity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)entity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)entity);
					break;
				case "CrewTravelTrackers":
					this.CrewTravelTrackers.Add((CrewTravelTrackerEntity)entity);
					break;
				case "CrewWorkingLists":
					this.CrewWorkingLists.Add((CrewWorkingListEntity)entity);
					break;
				case "Crwntbrreasons":
					this.Crwntbrreasons.Add((CrwNTBRReasonEntity)entity);
					break;
				case "CrwrecruitmentTrackings":
					this.CrwrecruitmentTrackings.Add((CrwrecruitmentTrackingEntity)entity);
					break;
				case "CrwRequirementCandidates":
					this.CrwRequirementCandidates.Add((CrwRequirementCandidateEntity)entity);
					break;
				case "Crwwaivers":
					this.Crwwaivers.Add((CrwwaiverEntity)entity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)entity);
					break;
				case "JsaCrewLists":
					this.JsaCrewLists.Add((JsaCrewListEntity)entity);
					break;
				case "PRLLeaves":
					this.PRLLeaves.Add((PRLLeavesEntity)entity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)entity);
					break;
				case "PrlPeriodTimeSheets":
					this.PrlPeriodTimeSheets.Add((PrlPeriodTimeSheetEntity)entity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)entity);
					break;
				case "UserTaskDetails":
					this.UserTaskDetails.Add((UserTaskDetailEntity)entity);
					break;
				// The last two names both take another CrewServiceDetailEntity, and
				// GetRelationsForField ties them to different keys. Swapping the names attaches
				// the entity on the other side of the link.
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CrewServiceDetailTransit":
					this.CrewServiceDetailTransit = (CrewServiceDetailEntity)entity;
					break;
				default:
					// Names not listed above go to the OnSetRelatedEntityProperty hook, so further
					// navigators can be handled there without changing this switch.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>
		/// Gets the relations for field.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Forwards to the static lookup, so the instance path and the static path return the
			// same relation for a given name.
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations for field.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so a caller may change the result without
			// affecting later calls. Each known name adds exactly one relation. An unknown or
			// differently cased name reaches the empty default and returns an empty collection,
			// not null and not an exception.
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				// Each relation is named after the field it joins on, which follows "Using". For
				// example, "Vessel" joins on VesId and "Vessel1" joins on VesIdInvoice, so the two
				// navigators reach vessels through different fields.
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingSetCrwCmpId);
					break;
				case "CompanyCrewVesselClient":
					toReturn.Add(Relations.CompanyEntityUsingSetVesClient);
					break;
				case "CrewContractDetail":
					toReturn.Add(Relations.CrewContractDetailEntityUsingCcdId);
					break;
				case "CrewLineupJoiner":
					toReturn.Add(Relations.CrewLineupEntityUsingLnpIdJoiner);
					break;
				case "CrewLineupLeaver":
					toReturn.Add(Relations.CrewLineupEntityUsingLnpIdLeaver);
					break;
				case "CrewMovementType":
					toReturn.Add(Relations.CrewMovementTypeEntityUsingStsId);
					break;
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewPersonalDetailReliever":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingSetRelieverId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewRankBudgeted":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdBudgeted);
					break;
				case "CrewServiceContractType":
					toReturn.Add(Relations.CrewServiceContractTypeEntityUsingSetContractType);
					break;
				case "CrewSignOffType":
					toReturn.Add(Relations.CrewSignOffTypeEntityUsingSgtId);
					break;
				case "CrewVesselList":
					toReturn.Add(Relations.CrewVesselListEntityUsingSvlId);
					break;
				case "CrwsrvCompany":
					toReturn.Add(Relations.CrwsrvCompanyEntityUsingCsyId);
					break;
				case "PortDisport":
					toReturn.Add(Relations.PortEntityUsingSetDisportId);
					break;
				case "PortLoadPort":
					toReturn.Add(Relations.PortEntityUsingSetLoadPortId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "Vessel1":
					toReturn.Add(Relations.VesselEntityUsingVesIdInvoice);
					break;
				case "VesselManagementDetail":
					toReturn.Add(Relations.VesselManagementDetailEntityUsingWelnerenId);
					break;
				case "VesselManagementOfficeType":
					toReturn.Add(Relations.VesselManagementOfficeTypeEntityUsingVmoId);
					break;
				case "Vestype":
					toReturn.Add(Relations.VestypeEntityUsingVtyId);
					break;
				// Most collection navigators join on SetId. The exceptions are
				// CrewServiceTrackings, CrewServiceTrackings1 and UserTaskDetails, which join on
				// CstFutureSetId, CstPreviousSetId and ServiceRecordId.
				case "FnOcrRecoveries":
					toReturn.Add(Relations.FnOcrRecoveryEntityUsingSetId);
					break;
				case "CloudEntityScannedForCrews":
					toReturn.Add(Relations.CloudEntityScannedForCrewEntityUsingSetId);
					break;
				case "CrewAppraisals":
					toReturn.Add(Relations.CrewAppraisalEntityUsingSetId);
					break;
				case "CrewApprovalMemos":
					toReturn.Add(Relations.CrewApprovalMemoEntityUsingSetId);
					break;
				case "CrewAssignments":
					toReturn.Add(Relations.CrewAssignmentEntityUsingSetId);
					break;
				case "CrewAssignmentNotifications":
					toReturn.Add(Relations.CrewAssignmentNotificationEntityUsingSetId);
					break;
				case "CrewAttributeValues":
					toReturn.Add(Relations.CrewAttributeValueEntityUsingSetId);
					break;
				case "CrewCentralisedRequests":
					toReturn.Add(Relations.CrewCentralisedRequestEntityUsingSetId);
					break;
				case "CrewContractDetails":
					toReturn.Add(Relations.CrewContractDetailEntityUsingSetId);
					break;
				case "CrewContractServiceMaps":
					toReturn.Add(Relations.CrewContractServiceMapEntityUsingSetId);
					break;
				case "CrewDebriefings":
					toReturn.Add(Relations.CrewDebriefingEntityUsingSetId);
					break;
				case "CrewMedicalHistories":
					toReturn.Add(Relations.CrewMedicalHistoryEntityUsingSetId);
					break;
				case "CrewMisconducts":
					toReturn.Add(Relations.CrewMisconductEntityUsingSetId);
					break;
				case "CrewMobilisationCheckListHeaders":
					toReturn.Add(Relations.CrewMobilisationCheckListHeaderEntityUsingSetId);
					break;
				case "CrewOBCrewChangeLogs":
					toReturn.Add(Relations.CrewOBCrewChangeLogEntityUsingSetId);
					break;
				case "CrewOptimiserResponseBerths":
					toReturn.Add(Relations.CrewOptimiserResponseBerthEntityUsingSetId);
					break;
				case "CrewPlanningHistories":
					toReturn.Add(Relations.CrewPlanningHistoryEntityUsingSetId);
					break;
				case "CrewRequirements":
					toReturn.Add(Relations.CrewRequirementEntityUsingSetId);
					break;
				case "CrewServiceDetailExtensions":
					toReturn.Add(Relations.CrewServiceDetailExtensionEntityUsingSetId);
					break;
				case "CrewServiceEvents":
					toReturn.Add(Relations.CrewServiceEventEntityUsingSetId);
					break;
				case "CrewServiceNotes":
					toReturn.Add(Relations.CrewServiceNoteEntityUsingSetId);
					break;
				// All three tracking names share one entity type, so the relation picked here is
				// the only thing that tells them apart when related rows are fetched or joined.
				case "CrewServiceTrackings":
					toReturn.Add(Relations.CrewServiceTrackingEntityUsingCstFutureSetId);
					break;
				case "CrewServiceTrackings1":
					toReturn.Add(Relations.CrewServiceTrackingEntityUsingCstPreviousSetId);
					break;
				case "CrewServiceTrackings2":
					toReturn.Add(Relations.CrewServiceTrackingEntityUsingSetId);
					break;
				case "CrewTrainingNeeds":
					toReturn.Add(Relations.CrewTrainingNeedEntityUsingSetId);
					break;
				case "CrewTravelMains":
					toReturn.Add(Relations.CrewTravelMainEntityUsingSetId);
					break;
				case "CrewTravelTrackers":
					toReturn.Add(Relations.CrewTravelTrackerEntityUsingSetId);
					break;
				case "CrewWorkingLists":
					toReturn.Add(Relations.CrewWorkingListEntityUsingSetId);
					break;
				case "Crwntbrreasons":
					toReturn.Add(Relations.CrwNTBRReasonEntityUsingSetId);
					break;
				case "CrwrecruitmentTrackings":
					toReturn.Add(Relations.CrwrecruitmentTrackingEntityUsingSetId);
					break;
				case "CrwRequirementCandidates":
					toReturn.Add(Relations.CrwRequirementCandidateEntityUsingSetId);
					break;
				case "Crwwaivers":
					toReturn.Add(Relations.CrwwaiverEntityUsingSetId);
					break;
				case "CRWOBTeamCrewDetails":
					toReturn.Add(Relations.CRWOBTeamCrewDetailEntityUsingSetId);
					break;
				case "JsaCrewLists":
					toReturn.Add(Relations.JsaCrewListEntityUsingSetId);
					break;
				case "PRLLeaves":
					toReturn.Add(Relations.PRLLeavesEntityUsingSetId);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					toReturn.Add(Relations.PRLPeriodCrewAllowanceDetailEntityUsingSetId);
					break;
				case "PrlPeriodTimeSheets":
					toReturn.Add(Relations.PrlPeriodTimeSheetEntityUsingSetId);
					break;
				case "PRLPeriodTranHeaders":
					toReturn.Add(Relations.PRLPeriodTranHeaderEntityUsingSetId);
					break;
				case "UserTaskDetails":
					// UserTaskDetails is the only collection here that joins on ServiceRecordId
					// instead of a SetId-style field.
					toReturn.Add(Relations.UserTaskDetailEntityUsingServiceRecordId);
					break;
				// The self-relations are paired this way: "CrewServiceDetail" uses the relation on
				// SetIdTransit, and "CrewServiceDetailTransit" uses the relation on SetId. Keep
				// this pairing when editing, because SetRelatedEntityProperty fills the navigators
				// under the same names.
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetIdTransit);
					break;
				case "CrewServiceDetailTransit":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetId);
					break;
				default:
					break;
			}
			// The collection is returned even when it is empty, so callers can iterate over it
			// without a null check.
			return toReturn;
		}

		/// <summary>
		/// Checks the one way relations.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No case in the switch below raises this counter, so the method returns whatever the
			// base class returns for the name.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// To declare a one-way relation for a navigator, add a case for its name that
				// increments numberOfOneWayRelations. Any count above zero makes the method return
				// true without asking the base class.
				default:
					break;
			}
			return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName);
		}
		#endregion
		
	}
}
