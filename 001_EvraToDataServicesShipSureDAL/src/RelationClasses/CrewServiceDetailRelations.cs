using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewServiceDetail. </summary>
	public class CrewServiceDetailRelations
	{
		/// <summary>CTor</summary>
		public CrewServiceDetailRelations()
		{
		}

		/// <summary>Gets all relations of the CrewServiceDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built from the relation properties below, so each call returns 63 new
			// relation objects and makes two inheritance lookups per relation. A property that is
			// not added here still works when read directly, but it will not appear in this list.
			// The list is new on every call, so a caller can add or remove entries without
			// affecting this class.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FnOcrRecoveryEntityUsingSetId);
			toReturn.Add(this.CloudEntityScannedForCrewEntityUsingSetId);
			toReturn.Add(this.CrewAppraisalEntityUsingSetId);
			toReturn.Add(this.CrewApprovalMemoEntityUsingSetId);
			toReturn.Add(this.CrewAssignmentEntityUsingSetId);
			toReturn.Add(this.CrewAssignmentNotificationEntityUsingSetId);
			toReturn.Add(this.CrewAttributeValueEntityUsingSetId);
			toReturn.Add(this.CrewCentralisedRequestEntityUsingSetId);
			toReturn.Add(this.CrewContractDetailEntityUsingSetId);
			toReturn.Add(this.CrewContractServiceMapEntityUsingSetId);
			toReturn.Add(this.CrewDebriefingEntityUsingSetId);
			toReturn.Add(this.CrewMedicalHistoryEntityUsingSetId);
			toReturn.Add(this.CrewMisconductEntityUsingSetId);
			toReturn.Add(this.CrewMobilisationCheckListHeaderEntityUsingSetId);
			toReturn.Add(this.CrewOBCrewChangeLogEntityUsingSetId);
			toReturn.Add(this.CrewOptimiserResponseBerthEntityUsingSetId);
			toReturn.Add(this.CrewPlanningHistoryEntityUsingSetId);
			toReturn.Add(this.CrewRequirementEntityUsingSetId);
			toReturn.Add(this.CrewServiceDetailExtensionEntityUsingSetId);
			toReturn.Add(this.CrewServiceEventEntityUsingSetId);
			toReturn.Add(this.CrewServiceNoteEntityUsingSetId);
			// A target type can appear more than once in the list, once for each foreign key. This
			// holds for CrewServiceTracking (three entries) and for Company, CrewLineup,
			// CrewPersonalDetail, CrewRank, Port and Vessel (two entries each). Code that walks
			// the list cannot use the target type alone to identify a relation.
			toReturn.Add(this.CrewServiceTrackingEntityUsingCstFutureSetId);
			toReturn.Add(this.CrewServiceTrackingEntityUsingCstPreviousSetId);
			toReturn.Add(this.CrewServiceTrackingEntityUsingSetId);
			toReturn.Add(this.CrewTrainingNeedEntityUsingSetId);
			toReturn.Add(this.CrewTravelMainEntityUsingSetId);
			toReturn.Add(this.CrewTravelTrackerEntityUsingSetId);
			toReturn.Add(this.CrewWorkingListEntityUsingSetId);
			toReturn.Add(this.CrwNTBRReasonEntityUsingSetId);
			toReturn.Add(this.CrwrecruitmentTrackingEntityUsingSetId);
			toReturn.Add(this.CrwRequirementCandidateEntityUsingSetId);
			toReturn.Add(this.CrwwaiverEntityUsingSetId);
			toReturn.Add(this.CRWOBTeamCrewDetailEntityUsingSetId);
			toReturn.Add(this.JsaCrewListEntityUsingSetId);
			toReturn.Add(this.PRLLeavesEntityUsingSetId);
			toReturn.Add(this.PRLPeriodCrewAllowanceDetailEntityUsingSetId);
			toReturn.Add(this.PrlPeriodTimeSheetEntityUsingSetId);
			toReturn.Add(this.PRLPeriodTranHeaderEntityUsingSetId);
			toReturn.Add(this.UserTaskDetailEntityUsingServiceRecordId);
			// Both directions of the self-relation on SetIdTransit are in the list. Code that
			// walks all relations will therefore find CrewServiceDetail as its own related entity
			// twice.
			toReturn.Add(this.CrewServiceDetailEntityUsingSetIdTransit);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.CompanyEntityUsingSetCrwCmpId);
			toReturn.Add(this.CompanyEntityUsingSetVesClient);
			toReturn.Add(this.CrewContractDetailEntityUsingCcdId);
			toReturn.Add(this.CrewLineupEntityUsingLnpIdJoiner);
			toReturn.Add(this.CrewLineupEntityUsingLnpIdLeaver);
			toReturn.Add(this.CrewMovementTypeEntityUsingStsId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingSetRelieverId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewRankEntityUsingRnkIdBudgeted);
			toReturn.Add(this.CrewServiceContractTypeEntityUsingSetContractType);
			toReturn.Add(this.CrewSignOffTypeEntityUsingSgtId);
			toReturn.Add(this.CrewVesselListEntityUsingSvlId);
			toReturn.Add(this.CrwsrvCompanyEntityUsingCsyId);
			toReturn.Add(this.PortEntityUsingSetDisportId);
			toReturn.Add(this.PortEntityUsingSetLoadPortId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselEntityUsingVesIdInvoice);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenId);
			toReturn.Add(this.VesselManagementOfficeTypeEntityUsingVmoId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and FnOcrRecoveryEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - FnOcrRecovery.SetId</summary>
		public virtual IEntityRelation FnOcrRecoveryEntityUsingSetId
		{
			get
			{
				// Every read of this property builds a new relation object, so a caller can change
				// the returned object (for example by setting an alias) without affecting later
				// reads or other callers. The name "FnOcrRecoveries" is the field this relation
				// maps onto CrewServiceDetail. The true flag marks CrewServiceDetail, where the
				// relation starts, as the primary-key side. All the 1:n relations in this class
				// follow the same pattern.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FnOcrRecoveries", true);
				// Field pairs always list the primary-key side first. In these 1:n relations that
				// is CrewServiceDetail.SetId, with the child's column second. Swapping the
				// arguments would reverse which table is taken to hold the key.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, FnOcrRecoveryFields.SetId);
				// In every relation in this class, true goes with the CrewServiceDetailEntity end
				// the relation starts from, and false goes with the other entity. Keep that
				// pairing when adding a relation or when the two sides change places.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnOcrRecoveryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CloudEntityScannedForCrewEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CloudEntityScannedForCrew.SetId</summary>
		public virtual IEntityRelation CloudEntityScannedForCrewEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CloudEntityScannedForCrews", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CloudEntityScannedForCrewFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudEntityScannedForCrewEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewAppraisalEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewAppraisal.SetId</summary>
		public virtual IEntityRelation CrewAppraisalEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisals", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewAppraisalFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewApprovalMemoEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewApprovalMemo.SetId</summary>
		public virtual IEntityRelation CrewApprovalMemoEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewApprovalMemos", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewApprovalMemoFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewApprovalMemoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewAssignmentEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewAssignment.SetId</summary>
		public virtual IEntityRelation CrewAssignmentEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAssignments", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewAssignmentFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewAssignmentNotificationEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewAssignmentNotification.SetId</summary>
		public virtual IEntityRelation CrewAssignmentNotificationEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAssignmentNotifications", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewAssignmentNotificationFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAssignmentNotificationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewAttributeValueEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewAttributeValue.SetId</summary>
		public virtual IEntityRelation CrewAttributeValueEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAttributeValues", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewAttributeValueFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAttributeValueEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewCentralisedRequestEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewCentralisedRequest.SetId</summary>
		public virtual IEntityRelation CrewCentralisedRequestEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewCentralisedRequests", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewCentralisedRequestFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCentralisedRequestEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewContractDetailEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewContractDetail.SetId</summary>
		public virtual IEntityRelation CrewContractDetailEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContractDetails", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewContractDetailFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewContractServiceMapEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewContractServiceMap.SetId</summary>
		public virtual IEntityRelation CrewContractServiceMapEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContractServiceMaps", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewContractServiceMapFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractServiceMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewDebriefingEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewDebriefing.SetId</summary>
		public virtual IEntityRelation CrewDebriefingEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDebriefings", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewDebriefingFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewMedicalHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewMedicalHistory.SetId</summary>
		public virtual IEntityRelation CrewMedicalHistoryEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewMedicalHistories", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewMedicalHistoryFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMedicalHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewMisconductEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewMisconduct.SetId</summary>
		public virtual IEntityRelation CrewMisconductEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewMisconducts", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewMisconductFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMisconductEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewMobilisationCheckListHeaderEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewMobilisationCheckListHeader.SetId</summary>
		public virtual IEntityRelation CrewMobilisationCheckListHeaderEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewMobilisationCheckListHeaders", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewMobilisationCheckListHeaderFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewOBCrewChangeLogEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewOBCrewChangeLog.SetId</summary>
		public virtual IEntityRelation CrewOBCrewChangeLogEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewOBCrewChangeLogs", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewOBCrewChangeLogFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOBCrewChangeLogEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewOptimiserResponseBerthEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewOptimiserResponseBerth.SetId</summary>
		public virtual IEntityRelation CrewOptimiserResponseBerthEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewOptimiserResponseBerths", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewOptimiserResponseBerthFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserResponseBerthEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewPlanningHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewPlanningHistory.SetId</summary>
		public virtual IEntityRelation CrewPlanningHistoryEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPlanningHistories", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewPlanningHistoryFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningHistoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewRequirementEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewRequirement.SetId</summary>
		public virtual IEntityRelation CrewRequirementEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewRequirements", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewRequirementFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewServiceDetailExtensionEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewServiceDetailExtension.SetId</summary>
		public virtual IEntityRelation CrewServiceDetailExtensionEntityUsingSetId
		{
			get
			{
				// The relation is declared 1:n, so as far as it is concerned a service record can
				// have any number of extension rows, including none.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetailExtensions", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewServiceDetailExtensionFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewServiceEventEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewServiceEvent.SetId</summary>
		public virtual IEntityRelation CrewServiceEventEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceEvents", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewServiceEventFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewServiceNoteEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewServiceNote.SetId</summary>
		public virtual IEntityRelation CrewServiceNoteEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceNotes", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewServiceNoteFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceNoteEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewServiceTrackingEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewServiceTracking.CstFutureSetId</summary>
		public virtual IEntityRelation CrewServiceTrackingEntityUsingCstFutureSetId
		{
			get
			{
				// This is the first of three 1:n relations to CrewServiceTracking, each on a
				// different foreign key: CstFutureSetId, CstPreviousSetId and SetId. They share a
				// target type, so only the mapped names "CrewServiceTrackings",
				// "CrewServiceTrackings1" and "CrewServiceTrackings2" tell them apart. Making two
				// of these names equal would give one entity two relations under the same name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceTrackings", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewServiceTrackingFields.CstFutureSetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewServiceTrackingEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewServiceTracking.CstPreviousSetId</summary>
		public virtual IEntityRelation CrewServiceTrackingEntityUsingCstPreviousSetId
		{
			get
			{
				// This relation pairs SetId with CstPreviousSetId. Its mapped name differs from
				// the CstFutureSetId relation only by the trailing 1.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceTrackings1", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewServiceTrackingFields.CstPreviousSetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewServiceTrackingEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewServiceTracking.SetId</summary>
		public virtual IEntityRelation CrewServiceTrackingEntityUsingSetId
		{
			get
			{
				// Unlike the two relations above, this one pairs SetId with the tracking row's own
				// SetId column. Its mapped name carries the suffix 2.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceTrackings2", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewServiceTrackingFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewTrainingNeedEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewTrainingNeed.SetId</summary>
		public virtual IEntityRelation CrewTrainingNeedEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTrainingNeeds", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewTrainingNeedFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewTravelMainEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewTravelMain.SetId</summary>
		public virtual IEntityRelation CrewTravelMainEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTravelMains", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewTravelMainFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelMainEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewTravelTrackerEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewTravelTracker.SetId</summary>
		public virtual IEntityRelation CrewTravelTrackerEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTravelTrackers", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewTravelTrackerFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTravelTrackerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewWorkingListEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewWorkingList.SetId</summary>
		public virtual IEntityRelation CrewWorkingListEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewWorkingLists", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewWorkingListFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewWorkingListEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrwNTBRReasonEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrwNTBRReason.SetId</summary>
		public virtual IEntityRelation CrwNTBRReasonEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Crwntbrreasons", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrwNTBRReasonFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwNTBRReasonEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrwrecruitmentTrackingEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrwrecruitmentTracking.SetId</summary>
		public virtual IEntityRelation CrwrecruitmentTrackingEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwrecruitmentTrackings", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrwrecruitmentTrackingFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwrecruitmentTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrwRequirementCandidateEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrwRequirementCandidate.SetId</summary>
		public virtual IEntityRelation CrwRequirementCandidateEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrwRequirementCandidates", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrwRequirementCandidateFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementCandidateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrwwaiverEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - Crwwaiver.SetId</summary>
		public virtual IEntityRelation CrwwaiverEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Crwwaivers", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrwwaiverFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwwaiverEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CRWOBTeamCrewDetailEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - CRWOBTeamCrewDetail.SetId</summary>
		public virtual IEntityRelation CRWOBTeamCrewDetailEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBTeamCrewDetails", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CRWOBTeamCrewDetailFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBTeamCrewDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and JsaCrewListEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - JsaCrewList.SetId</summary>
		public virtual IEntityRelation JsaCrewListEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JsaCrewLists", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, JsaCrewListFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and PRLLeavesEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - PRLLeaves.SetId</summary>
		public virtual IEntityRelation PRLLeavesEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLLeaves", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, PRLLeavesFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLLeavesEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and PRLPeriodCrewAllowanceDetailEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - PRLPeriodCrewAllowanceDetail.SetId</summary>
		public virtual IEntityRelation PRLPeriodCrewAllowanceDetailEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodCrewAllowanceDetails", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, PRLPeriodCrewAllowanceDetailFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodCrewAllowanceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and PrlPeriodTimeSheetEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - PrlPeriodTimeSheet.SetId</summary>
		public virtual IEntityRelation PrlPeriodTimeSheetEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrlPeriodTimeSheets", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, PrlPeriodTimeSheetFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and PRLPeriodTranHeaderEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - PRLPeriodTranHeader.SetId</summary>
		public virtual IEntityRelation PRLPeriodTranHeaderEntityUsingSetId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPeriodTranHeaders", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, PRLPeriodTranHeaderFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodTranHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and UserTaskDetailEntity over the 1:n relation they have, using the relation between the fields: CrewServiceDetail.SetId - UserTaskDetail.ServiceRecordId</summary>
		public virtual IEntityRelation UserTaskDetailEntityUsingServiceRecordId
		{
			get
			{
				// The child column here is ServiceRecordId, not SetId. A join over this relation
				// therefore compares CrewServiceDetail.SetId with UserTaskDetail.ServiceRecordId,
				// even though the names differ.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserTaskDetails", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, UserTaskDetailFields.ServiceRecordId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTaskDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewServiceDetailEntity over the 1:1 relation they have, using the relation between the fields: CrewServiceDetail.SetId - CrewServiceDetail.SetIdTransit (1:1).</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetIdTransit
		{
			get
			{
				// This is a self-relation: one service record's SetIdTransit holds the SetId of
				// another service record. Seen from the referenced record, CrewServiceDetail is
				// the primary-key side, which is why the flag is true. Both ends are the same
				// entity type, so only the mapped names "CrewServiceDetail" and
				// "CrewServiceDetailTransit" tell the two directions apart.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CrewServiceDetail", true);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewServiceDetailFields.SetIdTransit);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewServiceDetailEntity over the 1:1 relation they have, using the relation between the fields: CrewServiceDetail.SetIdTransit - CrewServiceDetail.SetId (1:1).</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// This is the same SetId to SetIdTransit pair as the relation above, seen from the
				// other row. Here the relation starts at the record that holds SetIdTransit, so
				// CrewServiceDetail is the foreign-key side and the flag is false. The property
				// name ends in SetId because it names the field reached at the other end, while
				// the mapped name ends in Transit.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CrewServiceDetailTransit", false);
				// The pair still lists SetId first, just as in the relation above, because the
				// primary-key field always comes first whichever end the relation starts from.
				// Only the flag, the mapped name and the inheritance arguments differ between the
				// two directions.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewServiceDetailFields.SetIdTransit);
				// The inheritance arguments are swapped compared with the relation above. The true
				// argument still goes to the CrewServiceDetailEntity end the relation starts from,
				// and here that end is the foreign-key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.CoyId - Acccompany.CoyId (m:1).</summary>
		public virtual IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// From here on every relation is m:1. CrewServiceDetail holds the foreign key, so
				// the flag is false and CrewServiceDetail is no longer the primary-key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Acccompany", false);
				// Acccompany.CoyId comes first because it is on the primary-key side.
				// CrewServiceDetail.CoyId is the foreign key that points at it.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, CrewServiceDetailFields.CoyId);
				// The pattern is reversed from the 1:n relations: the target entity gets false and
				// CrewServiceDetailEntity, the start, gets true, even though it is now the
				// foreign-key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.SetCrwCmpId - Company.CmpId (m:1).</summary>
		public virtual IEntityRelation CompanyEntityUsingSetCrwCmpId
		{
			get
			{
				// This is the first of two m:1 relations to Company. Both pair with Company.CmpId,
				// but they use different foreign keys: SetCrwCmpId here, and SetVesClient under
				// "CompanyCrewVesselClient" below. Only the mapped name and the foreign-key field
				// tell them apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewServiceDetailFields.SetCrwCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.SetVesClient - Company.CmpId (m:1).</summary>
		public virtual IEntityRelation CompanyEntityUsingSetVesClient
		{
			get
			{
				// This relation shares its primary-key field, Company.CmpId, with the relation
				// above. The distinct name "CompanyCrewVesselClient" keeps it separate from
				// "Company".
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CompanyCrewVesselClient", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewServiceDetailFields.SetVesClient);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewContractDetailEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.CcdId - CrewContractDetail.CcdId (m:1).</summary>
		public virtual IEntityRelation CrewContractDetailEntityUsingCcdId
		{
			get
			{
				// CrewContractDetail is linked in both directions over different columns. This
				// relation pairs CrewServiceDetail.CcdId with CrewContractDetail.CcdId.
				// CrewContractDetailEntityUsingSetId pairs CrewServiceDetail.SetId with
				// CrewContractDetail.SetId. A join over one of them says nothing about whether the
				// other matches.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewContractDetail", false);
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, CrewServiceDetailFields.CcdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewLineupEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.LnpIdJoiner - CrewLineup.LnpId (m:1).</summary>
		public virtual IEntityRelation CrewLineupEntityUsingLnpIdJoiner
		{
			get
			{
				// The Joiner and Leaver relations both point at CrewLineup.LnpId, through
				// LnpIdJoiner and LnpIdLeaver. The mapped names "CrewLineupJoiner" and
				// "CrewLineupLeaver" are what keep them apart.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewLineupJoiner", false);
				relation.AddEntityFieldPair(CrewLineupFields.LnpId, CrewServiceDetailFields.LnpIdJoiner);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewLineupEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.LnpIdLeaver - CrewLineup.LnpId (m:1).</summary>
		public virtual IEntityRelation CrewLineupEntityUsingLnpIdLeaver
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewLineupLeaver", false);
				relation.AddEntityFieldPair(CrewLineupFields.LnpId, CrewServiceDetailFields.LnpIdLeaver);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewMovementTypeEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.StsId - CrewMovementType.StsId (m:1).</summary>
		public virtual IEntityRelation CrewMovementTypeEntityUsingStsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewMovementType", false);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, CrewServiceDetailFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.CrwId - CrewPersonalDetail.CrwId (m:1).</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// This is the first of two m:1 relations to CrewPersonalDetail. It pairs CrwId
				// with CrwId, while the reliever relation below pairs SetRelieverId with the same
				// CrwId. One service record can therefore reach two different crew members.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewServiceDetailFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.SetRelieverId - CrewPersonalDetail.CrwId (m:1).</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingSetRelieverId
		{
			get
			{
				// The reliever is joined on SetRelieverId against CrewPersonalDetail.CrwId. The
				// name "CrewPersonalDetailReliever" separates it from the CrwId relation above.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetailReliever", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewServiceDetailFields.SetRelieverId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.RnkId - CrewRank.RnkId (m:1).</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// There are two m:1 relations to CrewRank. RnkId maps to "CrewRank" and
				// RnkIdBudgeted maps to "CrewRankBudgeted", and both pair with CrewRank.RnkId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewServiceDetailFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.RnkIdBudgeted - CrewRank.RnkId (m:1).</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdBudgeted
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRankBudgeted", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewServiceDetailFields.RnkIdBudgeted);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewServiceContractTypeEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.SetContractType - CrewServiceContractType.CcnId (m:1).</summary>
		public virtual IEntityRelation CrewServiceContractTypeEntityUsingSetContractType
		{
			get
			{
				// The field names differ on the two sides: CrewServiceContractType.CcnId is the
				// key and CrewServiceDetail.SetContractType is the foreign key. The pair matches
				// by field, not by name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewServiceContractType", false);
				relation.AddEntityFieldPair(CrewServiceContractTypeFields.CcnId, CrewServiceDetailFields.SetContractType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceContractTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewSignOffTypeEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.SgtId - CrewSignOffType.SgtId (m:1).</summary>
		public virtual IEntityRelation CrewSignOffTypeEntityUsingSgtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewSignOffType", false);
				relation.AddEntityFieldPair(CrewSignOffTypeFields.SgtId, CrewServiceDetailFields.SgtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewSignOffTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.SvlId - CrewVesselList.SvlId (m:1).</summary>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewVesselList", false);
				relation.AddEntityFieldPair(CrewVesselListFields.SvlId, CrewServiceDetailFields.SvlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and CrwsrvCompanyEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.CsyId - CrwsrvCompany.CsyId (m:1).</summary>
		public virtual IEntityRelation CrwsrvCompanyEntityUsingCsyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrwsrvCompany", false);
				relation.AddEntityFieldPair(CrwsrvCompanyFields.CsyId, CrewServiceDetailFields.CsyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwsrvCompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and PortEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.SetDisportId - Port.PrtId (m:1).</summary>
		public virtual IEntityRelation PortEntityUsingSetDisportId
		{
			get
			{
				// There are two m:1 relations to Port, both on Port.PrtId. SetDisportId maps to
				// "PortDisport" and SetLoadPortId maps to "PortLoadPort".
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PortDisport", false);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewServiceDetailFields.SetDisportId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and PortEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.SetLoadPortId - Port.PrtId (m:1).</summary>
		public virtual IEntityRelation PortEntityUsingSetLoadPortId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PortLoadPort", false);
				relation.AddEntityFieldPair(PortFields.PrtId, CrewServiceDetailFields.SetLoadPortId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.VesId - Vessel.VesId (m:1).</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// There are two m:1 relations to Vessel, both on Vessel.VesId. VesId maps to
				// "Vessel" and VesIdInvoice maps to "Vessel1". The suffix alone separates the
				// invoice relation's name from this one.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewServiceDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.VesIdInvoice - Vessel.VesId (m:1).</summary>
		public virtual IEntityRelation VesselEntityUsingVesIdInvoice
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel1", false);
				relation.AddEntityFieldPair(VesselFields.VesId, CrewServiceDetailFields.VesIdInvoice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and VesselManagementDetailEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.WelnerenId - VesselManagementDetail.WelnerenId (m:1).</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselManagementDetail", false);
				relation.AddEntityFieldPair(VesselManagementDetailFields.WelnerenId, CrewServiceDetailFields.WelnerenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and VesselManagementOfficeTypeEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.VmoId - VesselManagementOfficeType.VmoId (m:1).</summary>
		public virtual IEntityRelation VesselManagementOfficeTypeEntityUsingVmoId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselManagementOfficeType", false);
				relation.AddEntityFieldPair(VesselManagementOfficeTypeFields.VmoId, CrewServiceDetailFields.VmoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementOfficeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewServiceDetailEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields: CrewServiceDetail.VtyId - Vestype.VtyId (m:1).</summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(VestypeFields.VtyId, CrewServiceDetailFields.VtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation implementation which is the subtype relation for this entity, for the subtype indicated by the subTypeEntityName. When there is no relation for this subtype, null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no case labels, so every name, including null, falls through to default
			// and gets null. No subtype relation exists for this entity.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the IEntityRelation implementation which is the relation with the supertype for this entity. When this entity isn't a subtype, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This method always returns null, so callers must handle a null result. No supertype
			// relation is declared for this entity.
			return null;
		}
		#endregion
	}
}
