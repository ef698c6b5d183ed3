using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewServiceDetail'.<br/><br/></summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{
		/// <summary>Gets the Crewobcrewchange ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewOBCrewChangeLogEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewOBCrewChangeLogEntity> CrewOBCrewChangeLogs { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewOBCrewChangeLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOBCrewChangeLogEntityFactory>("CrewServiceDetail", true, false, ref _crewOBCrewChangeLogs); } }

		/// <summary>Gets the CrewOptimiserResponseBerth ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewOptimiserResponseBerthEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewOptimiserResponseBerthEntity> CrewOptimiserResponseBerths { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewOptimiserResponseBerthEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewOptimiserResponseBerthEntityFactory>("CrewServiceDetail", true, false, ref _crewOptimiserResponseBerths); } }

		/// <summary>Gets the Crewplanninghistory ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningHistoryEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningHistoryEntity> CrewPlanningHistories { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPlanningHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPlanningHistoryEntityFactory>("CrewServiceDetail", true, false, ref _crewPlanningHistories); } }

		/// <summary>Gets the CrewRequirement ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRequirementEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRequirementEntity> CrewRequirements { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRequirementEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRequirementEntityFactory>("CrewServiceDetail", true, false, ref _crewRequirements); } }

		/// <summary>Gets the CrewServiceDetailExtension ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailExtensionEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailExtensionEntity> CrewServiceDetailExtensions { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailExtensionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceDetailExtensionEntityFactory>("CrewServiceDetail", true, false, ref _crewServiceDetailExtensions); } }

		/// <summary>Gets the CrewServiceEvent ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceEventEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceEventEntity> CrewServiceEvents { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceEventEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceEventEntityFactory>("CrewServiceDetail", true, false, ref _crewServiceEvents); } }

		/// <summary>Gets the CrewServiceNote ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceNoteEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceNoteEntity> CrewServiceNotes { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceNoteEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceNoteEntityFactory>("CrewServiceDetail", true, false, ref _crewServiceNotes); } }

		/// <summary>Gets the CrewServiceTracking ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity> CrewServiceTrackings { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceTrackingEntityFactory>("CrewServiceDetail", true, false, ref _crewServiceTrackings); } }

		/// <summary>Gets the CrewServiceTracking# ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity> CrewServiceTrackings1 { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceTrackingEntityFactory>("CrewServiceDetail1", true, false, ref _crewServiceTrackings1); } }

		/// <summary>Gets the CrewServiceTracking# ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity> CrewServiceTrackings2 { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceTrackingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewServiceTrackingEntityFactory>("CrewServiceDetail2", true, false, ref _crewServiceTrackings2); } }

		/// <summary>Gets the CrewTrainingNeed ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTrainingNeedEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTrainingNeedEntity> CrewTrainingNeeds { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTrainingNeedEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTrainingNeedEntityFactory>("CrewServiceDetail", true, false, ref _crewTrainingNeeds); } }

		/// <summary>Gets the CrewTravelMain ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelMainEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelMainEntity> CrewTravelMains { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelMainEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelMainEntityFactory>("CrewServiceDetail", true, false, ref _crewTravelMains); } }

		/// <summary>Gets the CrewTravelTracker ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelTrackerEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelTrackerEntity> CrewTravelTrackers { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewTravelTrackerEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewTravelTrackerEntityFactory>("CrewServiceDetail", true, false, ref _crewTravelTrackers); } }

		/// <summary>Gets the CrewWorkingList ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewWorkingListEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewWorkingListEntity> CrewWorkingLists { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewWorkingListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewWorkingListEntityFactory>("CrewServiceDetail", true, false, ref _crewWorkingLists); } }

		/// <summary>Gets the CrwNTBRReason ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwNTBRReasonEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwNTBRReasonEntity> Crwntbrreasons { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwNTBRReasonEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwNTBRReasonEntityFactory>("CrewServiceDetail", true, false, ref _crwntbrreasons); } }

		/// <summary>Gets the CrwrecruitmentTracking ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrecruitmentTrackingEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrecruitmentTrackingEntity> CrwrecruitmentTrackings { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwrecruitmentTrackingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwrecruitmentTrackingEntityFactory>("CrewServiceDetail", true, false, ref _crwrecruitmentTrackings); } }

		/// <summary>Gets the CrwRequirementCandidate ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity> CrwRequirementCandidates { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwRequirementCandidateEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwRequirementCandidateEntityFactory>("CrewServiceDetail", true, false, ref _crwRequirementCandidates); } }

		/// <summary>Gets the Crwwaiver ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwwaiverEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwwaiverEntity> Crwwaivers { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwwaiverEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrwwaiverEntityFactory>("CrewServiceDetail", true, false, ref _crwwaivers); } }

		/// <summary>Gets the CRWOBTeamCrewDetail ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamCrewDetailEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamCrewDetailEntity> CRWOBTeamCrewDetails { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamCrewDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamCrewDetailEntityFactory>("CrewServiceDetail", true, false, ref _cRWOBTeamCrewDetails); } }

		/// <summary>Gets the JsaCrewList ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity> JsaCrewLists { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.JsaCrewListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.JsaCrewListEntityFactory>("CrewServiceDetail", true, false, ref _jsaCrewLists); } }

		/// <summary>Gets the PRLLeaves ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLLeavesEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLLeavesEntity> PRLLeaves { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLLeavesEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLLeavesEntityFactory>("CrewServiceDetail", true, false, ref _pRLLeaves); } }

		/// <summary>Gets the PRLPeriodCrewAllowanceDetail ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity> PRLPeriodCrewAllowanceDetails { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodCrewAllowanceDetailEntityFactory>("CrewServiceDetail", true, false, ref _pRLPeriodCrewAllowanceDetails); } }

		/// <summary>Gets the PrlPeriodTimeSheet ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetEntity> PrlPeriodTimeSheets { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PrlPeriodTimeSheetEntityFactory>("CrewServiceDetail", true, false, ref _prlPeriodTimeSheets); } }

		/// <summary>Gets the PRLPeriodTranHeader ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranHeaderEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranHeaderEntity> PRLPeriodTranHeaders { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranHeaderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PRLPeriodTranHeaderEntityFactory>("CrewServiceDetail", true, false, ref _pRLPeriodTranHeaders); } }

		/// <summary>Gets the UserTaskDetail ... of the Entity as a EntityCollection.<br/><br/></summary>
		[TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDetailEntity))]
				public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDetailEntity> UserTaskDetails { get { return GetOrCreateEntityCollection<EvraTo.DataServices.ShipSure.DAL.EntityClasses.UserTaskDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.UserTaskDetailEntityFactory>("CrewServiceDetail", true, false, ref _userTaskDetails); } }

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.AcccompanyEntity Acccompany { get { return _acccompany; } set { if(IsDeserializing) { SetupSyncAcccompany(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "Acccompany", _acccompany, true); }} }

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity Company { get { return _company; } set { if(IsDeserializing) { SetupSyncCompany(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "Company", _company, true); }} }

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CompanyEntity CompanyCrewVesselClient { get { return _companyCrewVesselClient; } set { if(IsDeserializing) { SetupSyncCompanyCrewVesselClient(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetail", "CompanyCrewVesselClient", _companyCrewVesselClient, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewContractDetailEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewContractDetailEntity CrewContractDetail { get { return _crewContractDetail; } set { if(IsDeserializing) { SetupSyncCrewContractDetail(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "CrewContractDetail", _crewContractDetail, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewLineupEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewLineupEntity CrewLineupJoiner { get { return _crewLineupJoiner; } set { if(IsDeserializing) { SetupSyncCrewLineupJoiner(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetailJoiner", "CrewLineupJoiner", _crewLineupJoiner, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewLineupEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewLineupEntity CrewLineupLeaver { get { return _crewLineupLeaver; } set { if(IsDeserializing) { SetupSyncCrewLineupLeaver(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetailLeaver", "CrewLineupLeaver", _crewLineupLeaver, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewMovementTypeEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewMovementTypeEntity CrewMovementType { get { return _crewMovementType; } set { if(IsDeserializing) { SetupSyncCrewMovementType(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "CrewMovementType", _crewMovementType, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity CrewPersonalDetail { get { return _crewPersonalDetail; } set { if(IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "CrewPersonalDetail", _crewPersonalDetail, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewPersonalDetailEntity CrewPersonalDetailReliever { get { return _crewPersonalDetailReliever; } set { if(IsDeserializing) { SetupSyncCrewPersonalDetailReliever(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetailReliever", "CrewPersonalDetailReliever", _crewPersonalDetailReliever, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity CrewRank { get { return _crewRank; } set { if(IsDeserializing) { SetupSyncCrewRank(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "CrewRank", _crewRank, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewRankEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewRankEntity CrewRankBudgeted { get { return _crewRankBudgeted; } set { if(IsDeserializing) { SetupSyncCrewRankBudgeted(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetailsBudgeted", "CrewRankBudgeted", _crewRankBudgeted, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewServiceContractTypeEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceContractTypeEntity CrewServiceContractType { get { return _crewServiceContractType; } set { if(IsDeserializing) { SetupSyncCrewServiceContractType(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "CrewServiceContractType", _crewServiceContractType, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewSignOffTypeEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewSignOffTypeEntity CrewSignOffType { get { return _crewSignOffType; } set { if(IsDeserializing) { SetupSyncCrewSignOffType(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "CrewSignOffType", _crewSignOffType, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewVesselListEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewVesselListEntity CrewVesselList { get { return _crewVesselList; } set { if(IsDeserializing) { SetupSyncCrewVesselList(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "CrewVesselList", _crewVesselList, true); }} }

		/// <summary>Gets / sets related entity of type 'CrwsrvCompanyEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrwsrvCompanyEntity CrwsrvCompany { get { return _crwsrvCompany; } set { if(IsDeserializing) { SetupSyncCrwsrvCompany(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "CrwsrvCompany", _crwsrvCompany, true); }} }

		/// <summary>Gets / sets related entity of type 'PortEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortEntity PortDisport { get { return _portDisport; } set { if(IsDeserializing) { SetupSyncPortDisport(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetailsDisport", "PortDisport", _portDisport, true); }} }

		/// <summary>Gets / sets related entity of type 'PortEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.PortEntity PortLoadPort { get { return _portLoadPort; } set { if(IsDeserializing) { SetupSyncPortLoadPort(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetailsLoadPort", "PortLoadPort", _portLoadPort, true); }} }

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel { get { return _vessel; } set { if(IsDeserializing) { SetupSyncVessel(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "Vessel", _vessel, true); }} }

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel1 { get { return _vessel1; } set { if(IsDeserializing) { SetupSyncVessel1(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails1", "Vessel1", _vessel1, true); }} }

		/// <summary>Gets / sets related entity of type 'VesselManagementDetailEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselManagementDetailEntity VesselManagementDetail { get { return _vesselManagementDetail; } set { if(IsDeserializing) { SetupSyncVesselManagementDetail(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "VesselManagementDetail", _vesselManagementDetail, true); }} }

		/// <summary>Gets / sets related entity of type 'VesselManagementOfficeTypeEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselManagementOfficeTypeEntity VesselManagementOfficeType { get { return _vesselManagementOfficeType; } set { if(IsDeserializing) { SetupSyncVesselManagementOfficeType(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "VesselManagementOfficeType", _vesselManagementOfficeType, true); }} }

		/// <summary>Gets / sets related entity of type 'VestypeEntity' which has a to-one relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VestypeEntity Vestype { get { return _vestype; } set { if(IsDeserializing) { SetupSyncVestype(value); } else { base.SetSingleRelatedEntityNavigator(value, "CrewServiceDetails", "Vestype", _vestype, true); }} }

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has a to-one recursive relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity CrewServiceDetail
		{
			// This returns the cached related record, and the value may be null. It is one end of
			// a recursive one-to-one relation whose other end is CrewServiceDetailTransit.
			get { return _crewServiceDetail; }
			// Assigning this property keeps both ends of the self-relation consistent, as the
			// setter's steps below show.
			set
			{
				// Deserialization takes a separate path that skips the equality check and the
				// change event.
				if(IsDeserializing)
				{
					// The local field is wired up before the opposite end is restored.
					SetupSyncCrewServiceDetail(value);
					// While deserializing, only the local field is wired. The opposite end of this
					// self-relation is then set by name, through the deserialization path rather
					// than the normal setter, so both ends are rebuilt from the serialized data.
					CallSetRelatedEntityDuringDeserialization(value, "CrewServiceDetailTransit");				}
				else
				{
					// A null value means the relation is being removed. Any other value means it
					// is being set or replaced.
					if(value==null)
					{
						// The flag must be read before the desync runs, because the desync clears
						// the field. Reading it afterwards would always give false, and the change
						// event would never fire.
						bool fireEventDesync = (_crewServiceDetail!=null);
						// This detaches the current related record. The two true flags are passed
						// through to the desync helper unchanged.
						DesetupSyncCrewServiceDetail(true, true);
						// The event fires only when a link actually existed. Clearing an
						// already-empty relation therefore stays silent.
						if(fireEventDesync) { this.OnPropertyChanged("CrewServiceDetail"); }
					}
					else
					{
						// If the same related instance is assigned again, nothing happens, so
						// neither the other side nor the sync is touched twice.
						if(_crewServiceDetail != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewServiceDetailTransit");
							// The other record is told first to point its CrewServiceDetailTransit
							// navigator back at this entity, and only then is the local field and
							// its sync set up. Both ends of the self-relation are therefore linked
							// by one assignment, and callers never need to set the opposite
							// property themselves.
							SetupSyncCrewServiceDetail(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has a to-one recursive relation to the current entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.CrewServiceDetailEntity CrewServiceDetailTransit
		{
			// This returns the cached transit record, and the value may be null. This property is
			// the opposite end of CrewServiceDetail on the related record.
			get { return _crewServiceDetailTransit; }
			// Assigning this property keeps CrewServiceDetail on the other record in step with
			// this one.
			set
			{
				// Deserialization restores the link without the equality check or the change event
				// used at runtime.
				if(IsDeserializing)
				{
					// The local transit field is wired up before the opposite end is restored.
					SetupSyncCrewServiceDetailTransit(value);
					// This is the deserialization counterpart of the CrewServiceDetail setter. The
					// local transit field is wired first, and then the other record's
					// CrewServiceDetail end is set by name.
					CallSetRelatedEntityDuringDeserialization(value, "CrewServiceDetail");				}
				else
				{
					// A null value removes the transit link. A non-null value links or replaces
					// it.
					if(value==null)
					{
						// The flag is captured before the field is cleared, so a change event is
						// raised only when a transit record was actually linked. Setting null when
						// the field is already null raises no event.
						bool fireEventDesync = (_crewServiceDetailTransit!=null);
						// This detaches the current transit record. It runs even when the field is
						// already null.
						DesetupSyncCrewServiceDetailTransit(true, true);
						// The event fires only if a previous transit link existed.
						if(fireEventDesync) { this.OnPropertyChanged("CrewServiceDetailTransit"); }
					}
					else
					{
						// Re-assigning the instance that is already linked is a no-op, which keeps
						// the back-reference and the sync from being set up again.
						if(_crewServiceDetailTransit != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "CrewServiceDetail");
							// The other record's CrewServiceDetail navigator is set to this entity
							// first, and then the local transit side is wired up. This is the
							// mirror image of the CrewServiceDetail setter, so one assignment
							// links both ends of the self-relation.
							SetupSyncCrewServiceDetailTransit(value);
						}
					}
				}
			}
		}




		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}	}

		/// <summary>Gets a value indicating whether this Entity is a subclass</summary>
		protected override bool LLBLGenProIsSubType { get { return	false;} }

		/// <summary>Gets the type of this entity instance as a number.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity; } }
	}
}
