/*
 * Keeps this entity's object references in step with relation changes, and lists the referenced
 * entities for graph walks. SetRelatedEntity and UnsetRelatedEntity both dispatch on the same
 * field-name strings. Single references go to a matching SetupSync or DesetupSync helper.
 * Collection names add the entity to, or remove it from, the matching collection property.
 * GetDependingRelatedEntities and GetDependentRelatedEntities read the private reference fields
 * those helpers work with. They split the non-null ones into two new lists, and neither list
 * includes any collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceDetail'.<br/><br/></summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{
		#region Custom event handlers
		/// <summary>Handles the setting of a relation.</summary>
		/// <param name="relatedEntity">The entity on the other end of the relation.                                                     <em>This instance must already be a member of the specified relatedEntity's IEntityRelation implementing members.</em></param>
		/// <param name="fieldName">Name of the field in this entity to update with the primary key of the related entity</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The switch compares fieldName by exact, case-sensitive string equality. A name that
			// matches no label does nothing and throws nothing, because this switch has no default
			// branch. Each name handled here has a counterpart in UnsetRelatedEntity below, so
			// adding a navigator means adding a case in both.
			switch(fieldName)
			{
				// Single-reference cases pass relatedEntity uncast as IEntityCore to their own
				// SetupSync helper. Any type check for these references therefore happens in the
				// helper, not here.
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CompanyCrewVesselClient":
					SetupSyncCompanyCrewVesselClient(relatedEntity);
					break;
				case "CrewContractDetail":
					SetupSyncCrewContractDetail(relatedEntity);
					break;
				// The joiner and leaver cases are separate labels with separate helpers. The field
				// name alone picks which reference an entity is attached under.
				case "CrewLineupJoiner":
					SetupSyncCrewLineupJoiner(relatedEntity);
					break;
				case "CrewLineupLeaver":
					SetupSyncCrewLineupLeaver(relatedEntity);
					break;
				case "CrewMovementType":
					SetupSyncCrewMovementType(relatedEntity);
					break;
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				// CrewPersonalDetail and CrewPersonalDetailReliever each have their own helper.
				// The same kind of related entity can therefore be attached under either name
				// without one case replacing the other.
				case "CrewPersonalDetailReliever":
					SetupSyncCrewPersonalDetailReliever(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRankBudgeted":
					SetupSyncCrewRankBudgeted(relatedEntity);
					break;
				case "CrewServiceContractType":
					SetupSyncCrewServiceContractType(relatedEntity);
					break;
				case "CrewSignOffType":
					SetupSyncCrewSignOffType(relatedEntity);
					break;
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				case "CrwsrvCompany":
					SetupSyncCrwsrvCompany(relatedEntity);
					break;
				case "PortDisport":
					SetupSyncPortDisport(relatedEntity);
					break;
				case "PortLoadPort":
					SetupSyncPortLoadPort(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				// Vessel and Vessel1 are separate labels with separate helpers. Setting one leaves
				// the other untouched, so the entity can hold two distinct vessel references at
				// once.
				case "Vessel1":
					SetupSyncVessel1(relatedEntity);
					break;
				case "VesselManagementDetail":
					SetupSyncVesselManagementDetail(relatedEntity);
					break;
				case "VesselManagementOfficeType":
					SetupSyncVesselManagementOfficeType(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				// From here on, the cases add to collection properties rather than setting a
				// single reference. relatedEntity is cast to that collection's element type first,
				// so an entity of the wrong type makes the cast throw InvalidCastException before
				// Add runs.
				case "FnOcrRecoveries":
					this.FnOcrRecoveries.Add((FnOcrRecoveryEntity)relatedEntity);
					break;
				case "CloudEntityScannedForCrews":
					this.CloudEntityScannedForCrews.Add((CloudEntityScannedForCrewEntity)relatedEntity);
					break;
				case "CrewAppraisals":
					this.CrewAppraisals.Add((CrewAppraisalEntity)relatedEntity);
					break;
				case "CrewApprovalMemos":
					this.CrewApprovalMemos.Add((CrewApprovalMemoEntity)relatedEntity);
					break;
				case "CrewAssignments":
					this.CrewAssignments.Add((CrewAssignmentEntity)relatedEntity);
					break;
				case "CrewAssignmentNotifications":
					this.CrewAssignmentNotifications.Add((CrewAssignmentNotificationEntity)relatedEntity);
					break;
				case "CrewAttributeValues":
					this.CrewAttributeValues.Add((CrewAttributeValueEntity)relatedEntity);
					break;
				case "CrewCentralisedRequests":
					this.CrewCentralisedRequests.Add((CrewCentralisedRequestEntity)relatedEntity);
					break;
				case "CrewContractDetails":
					this.CrewContractDetails.Add((CrewContractDetailEntity)relatedEntity);
					break;
				case "CrewContractServiceMaps":
					this.CrewContractServiceMaps.Add((CrewContractServiceMapEntity)relatedEntity);
					break;
				case "CrewDebriefings":
					this.CrewDebriefings.Add((CrewDebriefingEntity)relatedEntity);
					break;
				case "CrewMedicalHistories":
					this.CrewMedicalHistories.Add((CrewMedicalHistoryEntity)relatedEntity);
					break;
				case "CrewMisconducts":
					this.CrewMisconducts.Add((CrewMisconductEntity)relatedEntity);
					break;
				case "CrewMobilisationCheckListHeaders":
					this.CrewMobilisationCheckListHeaders.Add((CrewMobilisationCheckListHeaderEntity)relatedEntity);
					break;
				case "CrewOBCrewChangeLogs":
					this.CrewOBCrewChangeLogs.Add((CrewOBCrewChangeLogEntity)relatedEntity);
					break;
				case "CrewOptimiserResponseBerths":
					this.CrewOptimiserResponseBerths.Add((CrewOptimiserResponseBerthEntity)relatedEntity);
					break;
				case "CrewPlanningHistories":
					this.CrewPlanningHistories.Add((CrewPlanningHistoryEntity)relatedEntity);
					break;
				case "CrewRequirements":
					this.CrewRequirements.Add((CrewRequirementEntity)relatedEntity);
					break;
				case "CrewServiceDetailExtensions":
					this.CrewServiceDetailExtensions.Add((CrewServiceDetailExtensionEntity)relatedEntity);
					break;
				case "CrewServiceEvents":
					this.CrewServiceEvents.Add((CrewServiceEventEntity)relatedEntity);
					break;
				case "CrewServiceNotes":
					this.CrewServiceNotes.Add((CrewServiceNoteEntity)relatedEntity);
					break;
				case "CrewServiceTrackings":
					this.CrewServiceTrackings.Add((CrewServiceTrackingEntity)relatedEntity);
					break;
				// CrewServiceTrackings, CrewServiceTrackings1 and CrewServiceTrackings2 all hold
				// CrewServiceTrackingEntity. The cast can't tell them apart, so only fieldName
				// decides which of the three collections receives the entity.
				case "CrewServiceTrackings1":
					this.CrewServiceTrackings1.Add((CrewServiceTrackingEntity)relatedEntity);
					break;
				case "CrewServiceTrackings2":
					this.CrewServiceTrackings2.Add((CrewServiceTrackingEntity)relatedEntity);
					break;
				case "CrewTrainingNeeds":
					this.CrewTrainingNeeds.Add((CrewTrainingNeedEntity)relatedEntity);
					break;
				case "CrewTravelMains":
					this.CrewTravelMains.Add((CrewTravelMainEntity)relatedEntity);
					break;
				case "CrewTravelTrackers":
					this.CrewTravelTrackers.Add((CrewTravelTrackerEntity)relatedEntity);
					break;
				case "CrewWorkingLists":
					this.CrewWorkingLists.Add((CrewWorkingListEntity)relatedEntity);
					break;
				case "Crwntbrreasons":
					this.Crwntbrreasons.Add((CrwNTBRReasonEntity)relatedEntity);
					break;
				case "CrwrecruitmentTrackings":
					this.CrwrecruitmentTrackings.Add((CrwrecruitmentTrackingEntity)relatedEntity);
					break;
				case "CrwRequirementCandidates":
					this.CrwRequirementCandidates.Add((CrwRequirementCandidateEntity)relatedEntity);
					break;
				case "Crwwaivers":
					this.Crwwaivers.Add((CrwwaiverEntity)relatedEntity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)relatedEntity);
					break;
				case "JsaCrewLists":
					this.JsaCrewLists.Add((JsaCrewListEntity)relatedEntity);
					break;
				case "PRLLeaves":
					this.PRLLeaves.Add((PRLLeavesEntity)relatedEntity);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PRLPeriodCrewAllowanceDetails.Add((PRLPeriodCrewAllowanceDetailEntity)relatedEntity);
					break;
				case "PrlPeriodTimeSheets":
					this.PrlPeriodTimeSheets.Add((PrlPeriodTimeSheetEntity)relatedEntity);
					break;
				case "PRLPeriodTranHeaders":
					this.PRLPeriodTranHeaders.Add((PRLPeriodTranHeaderEntity)relatedEntity);
					break;
				case "UserTaskDetails":
					this.UserTaskDetails.Add((UserTaskDetailEntity)relatedEntity);
					break;
				// These two single references come after the collection cases. Order among string
				// case labels does not affect matching, because each label is unique and only the
				// equal one runs.
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CrewServiceDetailTransit":
					SetupSyncCrewServiceDetailTransit(relatedEntity);
					break;
			}
		}

		/// <summary>Unsets the internal member to the passed in related entity which will cause a delete of the relation to this entity, for the passed in field. </summary>
		/// <param name="relatedEntity">The entity on the other end of the relation.                                                     <em>This instance must already be a member of the specified relatedEntity's IEntityRelation implementing members.</em></param>
		/// <param name="fieldName">Name of the field in this entity which points to the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// This switch mirrors the one in SetRelatedEntity label for label. The
			// single-reference cases do not pass relatedEntity to their helpers. Each calls its
			// DesetupSync helper with the constant arguments false and true, whatever entity or
			// signal flag the caller supplied.
			switch(fieldName)
			{
				// For these references, the helper clears whatever the field currently holds. The
				// relatedEntity argument is not compared against it first.
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CompanyCrewVesselClient":
					DesetupSyncCompanyCrewVesselClient(false, true);
					break;
				case "CrewContractDetail":
					DesetupSyncCrewContractDetail(false, true);
					break;
				case "CrewLineupJoiner":
					DesetupSyncCrewLineupJoiner(false, true);
					break;
				case "CrewLineupLeaver":
					DesetupSyncCrewLineupLeaver(false, true);
					break;
				case "CrewMovementType":
					DesetupSyncCrewMovementType(false, true);
					break;
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewPersonalDetailReliever":
					DesetupSyncCrewPersonalDetailReliever(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRankBudgeted":
					DesetupSyncCrewRankBudgeted(false, true);
					break;
				case "CrewServiceContractType":
					DesetupSyncCrewServiceContractType(false, true);
					break;
				case "CrewSignOffType":
					DesetupSyncCrewSignOffType(false, true);
					break;
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				case "CrwsrvCompany":
					DesetupSyncCrwsrvCompany(false, true);
					break;
				case "PortDisport":
					DesetupSyncPortDisport(false, true);
					break;
				case "PortLoadPort":
					DesetupSyncPortLoadPort(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				// Vessel and Vessel1 are cleared independently. Unsetting one leaves the other
				// reference in place.
				case "Vessel1":
					DesetupSyncVessel1(false, true);
					break;
				case "VesselManagementDetail":
					DesetupSyncVesselManagementDetail(false, true);
					break;
				case "VesselManagementOfficeType":
					DesetupSyncVesselManagementOfficeType(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				// Collection cases hand the collection, the entity and the caller's
				// signalRelatedEntityManyToOne to the inherited PerformRelatedEntityRemoval. These
				// are the only cases where the flag reaches any call.
				case "FnOcrRecoveries":
					this.PerformRelatedEntityRemoval(this.FnOcrRecoveries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CloudEntityScannedForCrews":
					this.PerformRelatedEntityRemoval(this.CloudEntityScannedForCrews, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAppraisals":
					this.PerformRelatedEntityRemoval(this.CrewAppraisals, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewApprovalMemos":
					this.PerformRelatedEntityRemoval(this.CrewApprovalMemos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAssignments":
					this.PerformRelatedEntityRemoval(this.CrewAssignments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAssignmentNotifications":
					this.PerformRelatedEntityRemoval(this.CrewAssignmentNotifications, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewAttributeValues":
					this.PerformRelatedEntityRemoval(this.CrewAttributeValues, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewCentralisedRequests":
					this.PerformRelatedEntityRemoval(this.CrewCentralisedRequests, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractDetails":
					this.PerformRelatedEntityRemoval(this.CrewContractDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewContractServiceMaps":
					this.PerformRelatedEntityRemoval(this.CrewContractServiceMaps, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewDebriefings":
					this.PerformRelatedEntityRemoval(this.CrewDebriefings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMedicalHistories":
					this.PerformRelatedEntityRemoval(this.CrewMedicalHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMisconducts":
					this.PerformRelatedEntityRemoval(this.CrewMisconducts, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewMobilisationCheckListHeaders":
					this.PerformRelatedEntityRemoval(this.CrewMobilisationCheckListHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewOBCrewChangeLogs":
					this.PerformRelatedEntityRemoval(this.CrewOBCrewChangeLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewOptimiserResponseBerths":
					this.PerformRelatedEntityRemoval(this.CrewOptimiserResponseBerths, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewPlanningHistories":
					this.PerformRelatedEntityRemoval(this.CrewPlanningHistories, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewRequirements":
					this.PerformRelatedEntityRemoval(this.CrewRequirements, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetailExtensions":
					this.PerformRelatedEntityRemoval(this.CrewServiceDetailExtensions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceEvents":
					this.PerformRelatedEntityRemoval(this.CrewServiceEvents, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceNotes":
					this.PerformRelatedEntityRemoval(this.CrewServiceNotes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceTrackings":
					this.PerformRelatedEntityRemoval(this.CrewServiceTrackings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// The three tracking collections share one element type. Removing through the
				// wrong name targets a different collection from the one the entity was added to.
				case "CrewServiceTrackings1":
					this.PerformRelatedEntityRemoval(this.CrewServiceTrackings1, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceTrackings2":
					this.PerformRelatedEntityRemoval(this.CrewServiceTrackings2, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTrainingNeeds":
					this.PerformRelatedEntityRemoval(this.CrewTrainingNeeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTravelMains":
					this.PerformRelatedEntityRemoval(this.CrewTravelMains, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewTravelTrackers":
					this.PerformRelatedEntityRemoval(this.CrewTravelTrackers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewWorkingLists":
					this.PerformRelatedEntityRemoval(this.CrewWorkingLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Crwntbrreasons":
					this.PerformRelatedEntityRemoval(this.Crwntbrreasons, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwrecruitmentTrackings":
					this.PerformRelatedEntityRemoval(this.CrwrecruitmentTrackings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrwRequirementCandidates":
					this.PerformRelatedEntityRemoval(this.CrwRequirementCandidates, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Crwwaivers":
					this.PerformRelatedEntityRemoval(this.Crwwaivers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTeamCrewDetails":
					this.PerformRelatedEntityRemoval(this.CRWOBTeamCrewDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JsaCrewLists":
					this.PerformRelatedEntityRemoval(this.JsaCrewLists, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLLeaves":
					this.PerformRelatedEntityRemoval(this.PRLLeaves, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodCrewAllowanceDetails":
					this.PerformRelatedEntityRemoval(this.PRLPeriodCrewAllowanceDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrlPeriodTimeSheets":
					this.PerformRelatedEntityRemoval(this.PrlPeriodTimeSheets, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTranHeaders":
					this.PerformRelatedEntityRemoval(this.PRLPeriodTranHeaders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTaskDetails":
					this.PerformRelatedEntityRemoval(this.UserTaskDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewServiceDetail":
					// CrewServiceDetail and CrewServiceDetailTransit are cleared with the same
					// fixed arguments as the other single references.
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CrewServiceDetailTransit":
					DesetupSyncCrewServiceDetailTransit(false, true);
					break;
				// The explicit default behaves like the missing default in SetRelatedEntity. An
				// unknown field name is silently ignored.
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entity references from this entity to other entities. Usable for recursive graph traversal.</summary>
		/// <returns>List with references to entities this entity has a reference to</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// A new list is built on every call, so callers can change it without touching this
			// entity's fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only _crewServiceDetail is checked here, so the result holds either zero items or
			// one.
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			// With _crewServiceDetail unset, this returns an empty list, not null.
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references to this entity from other entities. Usable for recursive graph traversal.</summary>
		/// <returns>List with references to this entity by other entities</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This checks 23 reference fields, and each null one is skipped, so the list never
			// contains null. Items come out in the order of the checks. For example, with only
			// _vessel and _crewRank set, the result is [_crewRank, _vessel], because the _crewRank
			// check comes first.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_companyCrewVesselClient!=null)
			{
				toReturn.Add(_companyCrewVesselClient);
			}
			// This single-reference field is read here, while the CrewContractDetails collection
			// is never added to either list.
			if(_crewContractDetail!=null)
			{
				toReturn.Add(_crewContractDetail);
			}
			if(_crewLineupJoiner!=null)
			{
				toReturn.Add(_crewLineupJoiner);
			}
			if(_crewLineupLeaver!=null)
			{
				toReturn.Add(_crewLineupLeaver);
			}
			if(_crewMovementType!=null)
			{
				toReturn.Add(_crewMovementType);
			}
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewPersonalDetailReliever!=null)
			{
				toReturn.Add(_crewPersonalDetailReliever);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRankBudgeted!=null)
			{
				toReturn.Add(_crewRankBudgeted);
			}
			if(_crewServiceContractType!=null)
			{
				toReturn.Add(_crewServiceContractType);
			}
			if(_crewSignOffType!=null)
			{
				toReturn.Add(_crewSignOffType);
			}
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}
			if(_crwsrvCompany!=null)
			{
				toReturn.Add(_crwsrvCompany);
			}
			if(_portDisport!=null)
			{
				toReturn.Add(_portDisport);
			}
			if(_portLoadPort!=null)
			{
				toReturn.Add(_portLoadPort);
			}
			// _vessel and _vessel1 are added independently with no duplicate check. If both point
			// to the same object, that object appears in the list twice.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vessel1!=null)
			{
				toReturn.Add(_vessel1);
			}
			if(_vesselManagementDetail!=null)
			{
				toReturn.Add(_vesselManagementDetail);
			}
			if(_vesselManagementOfficeType!=null)
			{
				toReturn.Add(_vesselManagementOfficeType);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}
			// _crewServiceDetailTransit is collected here in the dependent list, while
			// _crewServiceDetail goes only into the depending list above. No field is read by both
			// methods.
			if(_crewServiceDetailTransit!=null)
			{
				toReturn.Add(_crewServiceDetailTransit);
			}

			// If none of the 23 fields is set, the caller gets an empty list rather than null.
			return toReturn;
		}
		#endregion
	}
}
