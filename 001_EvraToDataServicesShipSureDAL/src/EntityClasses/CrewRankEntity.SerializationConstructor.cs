///////////////////////////////////////////////////////////////
// This is generated code. 
///////////////////////////////////////////////////////////////
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;


using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRank'.<br/><br/></summary>
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	public partial class CrewRankEntity : CommonEntityBase
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalClasses
	// __LLBLGENPRO_USER_CODE_REGION_END
	{
		#region Constructors



		/// <summary> CTor</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewRankEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is not read from the stream and OnInitialized does not run on
			// this path, so the validation rules are created again here.
			_validationRules = new Dictionary<string, Func<string>>();
			// Called before the Optimization check, so the rules are rebuilt under every
			// serialization option, Fast included, and before any related field is read.
			CreateValidationRules();
			// Under SerializationOptimization.Fast nothing below runs, so no related collection or
			// referenced entity is restored from the stream by this constructor and every related
			// field keeps whatever the base constructor left. Any field added to this block must
			// be read under the same name it was written with, or GetValue throws a
			// SerializationException when the name is absent from the stream.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Every cast below assumes the stream holds exactly the collection type named in
				// the typeof argument; a stream written by a build with a different field type
				// fails with an InvalidCastException here.
				_fNHobBillingInputs = (EntityCollection<FNHobBillingInputEntity>)info.GetValue("_fNHobBillingInputs", typeof(EntityCollection<FNHobBillingInputEntity>));
				// SerializationInfo finds each value by its key, so these assignments can run in
				// any order relative to the order the values were written in; only the key strings
				// and the requested types have to match.
				_fnOcrRecoveries = (EntityCollection<FnOcrRecoveryEntity>)info.GetValue("_fnOcrRecoveries", typeof(EntityCollection<FnOcrRecoveryEntity>));
				// When the stored value is null, GetValue returns null and the cast still
				// succeeds, so a collection field can leave this block as null rather than as an
				// empty collection.
				_invSRDetails = (EntityCollection<InvSRDetailEntity>)info.GetValue("_invSRDetails", typeof(EntityCollection<InvSRDetailEntity>));
				// Each key string is spelled exactly like the field it fills; if a field is
				// renamed and its literal changed with it, streams written under the old key fail
				// here.
				_budgetCrwAssumpComplementDets = (EntityCollection<BudgetCrwAssumpComplementDetEntity>)info.GetValue("_budgetCrwAssumpComplementDets", typeof(EntityCollection<BudgetCrwAssumpComplementDetEntity>));
				// The three BudgetCrwAssump fields hold different entity types, so mixing up their
				// keys surfaces as an InvalidCastException from GetValue rather than as records
				// filed under the wrong relation.
				_budgetCrwAssumpSeniorityDets = (EntityCollection<BudgetCrwAssumpSeniorityDetEntity>)info.GetValue("_budgetCrwAssumpSeniorityDets", typeof(EntityCollection<BudgetCrwAssumpSeniorityDetEntity>));
				_budgetCrwAssumpWageScaleDets = (EntityCollection<BudgetCrwAssumpWageScaleDetEntity>)info.GetValue("_budgetCrwAssumpWageScaleDets", typeof(EntityCollection<BudgetCrwAssumpWageScaleDetEntity>));
				_budgetCrwcomplements = (EntityCollection<BudgetCrwcomplementEntity>)info.GetValue("_budgetCrwcomplements", typeof(EntityCollection<BudgetCrwcomplementEntity>));
				// The key follows the field's spelling, not the entity type's:
				// CrewTrainingMatrixItemEntity is read under _crewTrainingMatricesItem, with the
				// plural in the middle of the name.
				_crewTrainingMatricesItem = (EntityCollection<CrewTrainingMatrixItemEntity>)info.GetValue("_crewTrainingMatricesItem", typeof(EntityCollection<CrewTrainingMatrixItemEntity>));
				// An exception from any GetValue leaves the constructor, so the fields after it
				// are never read and the whole deserialization fails instead of yielding a partly
				// filled rank.
				_crewAppraisals = (EntityCollection<CrewAppraisalEntity>)info.GetValue("_crewAppraisals", typeof(EntityCollection<CrewAppraisalEntity>));
				_crewAppraisalTemplates = (EntityCollection<CrewAppraisalTemplateEntity>)info.GetValue("_crewAppraisalTemplates", typeof(EntityCollection<CrewAppraisalTemplateEntity>));
				_crewCombinedExperienceRankMaps = (EntityCollection<CrewCombinedExperienceRankMapEntity>)info.GetValue("_crewCombinedExperienceRankMaps", typeof(EntityCollection<CrewCombinedExperienceRankMapEntity>));
				_crewDocumentMarlins = (EntityCollection<CrewDocumentMarlinsEntity>)info.GetValue("_crewDocumentMarlins", typeof(EntityCollection<CrewDocumentMarlinsEntity>));
				_crewExpectedWages = (EntityCollection<CrewExpectedWageEntity>)info.GetValue("_crewExpectedWages", typeof(EntityCollection<CrewExpectedWageEntity>));
				_crewInterviewDetails = (EntityCollection<CrewInterviewDetailEntity>)info.GetValue("_crewInterviewDetails", typeof(EntityCollection<CrewInterviewDetailEntity>));
				_crewMisconducts = (EntityCollection<CrewMisconductEntity>)info.GetValue("_crewMisconducts", typeof(EntityCollection<CrewMisconductEntity>));
				// Several relations share one entity type, such as the numbered and
				// underscore-suffixed fields here, and each is stored under its own key. Swapping
				// two keys would still cast without error but would put records under the wrong
				// relation.
				_crewMisconducts1 = (EntityCollection<CrewMisconductEntity>)info.GetValue("_crewMisconducts1", typeof(EntityCollection<CrewMisconductEntity>));
				// CrewOilMajorMinimumRequirementEntity is read only once here, under this single
				// key, unlike the paired misconduct fields just before it.
				_crewOilMajorMinimumRequirements = (EntityCollection<CrewOilMajorMinimumRequirementEntity>)info.GetValue("_crewOilMajorMinimumRequirements", typeof(EntityCollection<CrewOilMajorMinimumRequirementEntity>));
				// This starts the largest group of same-type collections in this block: four
				// CrewPersonalDetailEntity fields with the suffixes none, 1, 2 and _.
				// SetRelatedEntity routes records into them by the same suffixes.
				_crewPersonalDetails = (EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetails1 = (EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails1", typeof(EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetails2 = (EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails2", typeof(EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetails_ = (EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails_", typeof(EntityCollection<CrewPersonalDetailEntity>));
				// The key uses the field's crw spelling while the type is CrewPlanningDataEntity,
				// so a key built from the type name would not be found.
				_crwplanningDatas = (EntityCollection<CrewPlanningDataEntity>)info.GetValue("_crwplanningDatas", typeof(EntityCollection<CrewPlanningDataEntity>));
				_crewPlanningPoolVesselRules = (EntityCollection<CrewPlanningPoolVesselRuleEntity>)info.GetValue("_crewPlanningPoolVesselRules", typeof(EntityCollection<CrewPlanningPoolVesselRuleEntity>));
				_crewPreviousExperiences = (EntityCollection<CrewPreviousExperienceEntity>)info.GetValue("_crewPreviousExperiences", typeof(EntityCollection<CrewPreviousExperienceEntity>));
				// Collections of CrewRankEntity on this rank. Restoring each one can deserialize
				// more ranks through this same constructor, so a chain of ranks is rebuilt
				// recursively within the one deserialization pass.
				_crewRanks = (EntityCollection<CrewRankEntity>)info.GetValue("_crewRanks", typeof(EntityCollection<CrewRankEntity>));
				// A second collection of CrewRankEntity, read under its own key; its trailing
				// underscore matches the CrewRanks_ label that SetRelatedEntity uses.
				_crewRanks_ = (EntityCollection<CrewRankEntity>)info.GetValue("_crewRanks_", typeof(EntityCollection<CrewRankEntity>));
				_crewRankGroupRanks = (EntityCollection<CrewRankGroupRankEntity>)info.GetValue("_crewRankGroupRanks", typeof(EntityCollection<CrewRankGroupRankEntity>));
				_crewReliefRules = (EntityCollection<CrewReliefRuleEntity>)info.GetValue("_crewReliefRules", typeof(EntityCollection<CrewReliefRuleEntity>));
				_crewReliefRules1 = (EntityCollection<CrewReliefRuleEntity>)info.GetValue("_crewReliefRules1", typeof(EntityCollection<CrewReliefRuleEntity>));
				_crewRequirements = (EntityCollection<CrewRequirementEntity>)info.GetValue("_crewRequirements", typeof(EntityCollection<CrewRequirementEntity>));
				_crewServiceDetails = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EntityCollection<CrewServiceDetailEntity>));
				// CrewServiceDetailEntity is read twice, under _crewServiceDetails and
				// _crewServiceDetailsBudgeted; this key ends in a word rather than a digit or
				// underscore, but only the key string separates the two.
				_crewServiceDetailsBudgeted = (EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetailsBudgeted", typeof(EntityCollection<CrewServiceDetailEntity>));
				// Though its name is singular, _crewServiceEvent is a collection and is cast to
				// one; the same holds for _crewVesselList two lines further down.
				_crewServiceEvent = (EntityCollection<CrewServiceEventEntity>)info.GetValue("_crewServiceEvent", typeof(EntityCollection<CrewServiceEventEntity>));
				_crewTrainingMatricesExcludeRankMapping = (EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity>)info.GetValue("_crewTrainingMatricesExcludeRankMapping", typeof(EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity>));
				_crewVesselList = (EntityCollection<CrewVesselListEntity>)info.GetValue("_crewVesselList", typeof(EntityCollection<CrewVesselListEntity>));
				_crwPromotionHeaders = (EntityCollection<CrwPromotionHeaderEntity>)info.GetValue("_crwPromotionHeaders", typeof(EntityCollection<CrwPromotionHeaderEntity>));
				// The trailing underscore is part of the key, so _crwPromotionHeaders and
				// _crwPromotionHeaders_ are two separate entries in the stream.
				_crwPromotionHeaders_ = (EntityCollection<CrwPromotionHeaderEntity>)info.GetValue("_crwPromotionHeaders_", typeof(EntityCollection<CrwPromotionHeaderEntity>));
				_crwrankIndustryTypesMappings = (EntityCollection<CrwrankIndustryTypesMappingEntity>)info.GetValue("_crwrankIndustryTypesMappings", typeof(EntityCollection<CrwrankIndustryTypesMappingEntity>));
				_crewAppraisalAttributeLookups = (EntityCollection<CrewAppraisalAttributeLookupEntity>)info.GetValue("_crewAppraisalAttributeLookups", typeof(EntityCollection<CrewAppraisalAttributeLookupEntity>));
				_crewAppraisalItemRanks = (EntityCollection<CrewAppraisalItemRankEntity>)info.GetValue("_crewAppraisalItemRanks", typeof(EntityCollection<CrewAppraisalItemRankEntity>));
				// Key lookup is case-sensitive, so the capital RWOB after the lowercase c in
				// _cRWOBAppraisalCommentsDetails and _cRWOBJoiningBriefs must be kept letter for
				// letter.
				_cRWOBAppraisalCommentsDetails = (EntityCollection<CRWOBAppraisalCommentsDetailEntity>)info.GetValue("_cRWOBAppraisalCommentsDetails", typeof(EntityCollection<CRWOBAppraisalCommentsDetailEntity>));
				_cRWOBJoiningBriefs = (EntityCollection<CRWOBJoiningBriefEntity>)info.GetValue("_cRWOBJoiningBriefs", typeof(EntityCollection<CRWOBJoiningBriefEntity>));
				_defectReportWorkOrderHseassessments = (EntityCollection<DefectReportWorkOrderHseassessmentEntity>)info.GetValue("_defectReportWorkOrderHseassessments", typeof(EntityCollection<DefectReportWorkOrderHseassessmentEntity>));
				_defectReportWorkOrderRanks = (EntityCollection<DefectReportWorkOrderRankEntity>)info.GetValue("_defectReportWorkOrderRanks", typeof(EntityCollection<DefectReportWorkOrderRankEntity>));
				_defectWorkOrders = (EntityCollection<DefectWorkOrderEntity>)info.GetValue("_defectWorkOrders", typeof(EntityCollection<DefectWorkOrderEntity>));
				_vesDrillCampaignCrewLists = (EntityCollection<VesDrillCampaignCrewListEntity>)info.GetValue("_vesDrillCampaignCrewLists", typeof(EntityCollection<VesDrillCampaignCrewListEntity>));
				_vesDrillCampaignDetails = (EntityCollection<VesDrillCampaignDetailEntity>)info.GetValue("_vesDrillCampaignDetails", typeof(EntityCollection<VesDrillCampaignDetailEntity>));
				_vesDrillCampaignHistories = (EntityCollection<VesDrillCampaignHistoryEntity>)info.GetValue("_vesDrillCampaignHistories", typeof(EntityCollection<VesDrillCampaignHistoryEntity>));
				_vesDrillCampaignMaintainers = (EntityCollection<VesDrillCampaignMaintainerEntity>)info.GetValue("_vesDrillCampaignMaintainers", typeof(EntityCollection<VesDrillCampaignMaintainerEntity>));
				_elbComponentTestDetails = (EntityCollection<ElbComponentTestDetailEntity>)info.GetValue("_elbComponentTestDetails", typeof(EntityCollection<ElbComponentTestDetailEntity>));
				_hotelDefectCrewLists = (EntityCollection<HotelDefectCrewListEntity>)info.GetValue("_hotelDefectCrewLists", typeof(EntityCollection<HotelDefectCrewListEntity>));
				_hotelDefectMappedRanks = (EntityCollection<HotelDefectMappedRankEntity>)info.GetValue("_hotelDefectMappedRanks", typeof(EntityCollection<HotelDefectMappedRankEntity>));
				_hotelDefectReportWorkOrders = (EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EntityCollection<HotelDefectReportWorkOrderEntity>));
				// This key adds one underscore to the key on the line before, and both hold
				// HotelDefectReportWorkOrderEntity, so the underscore alone decides which
				// collection is filled.
				_hotelDefectReportWorkOrders_ = (EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders_", typeof(EntityCollection<HotelDefectReportWorkOrderEntity>));
				_hotelDefectReportWorkOrderRanks = (EntityCollection<HotelDefectReportWorkOrderRankEntity>)info.GetValue("_hotelDefectReportWorkOrderRanks", typeof(EntityCollection<HotelDefectReportWorkOrderRankEntity>));
				_hotelDefectTaskBreakDowns = (EntityCollection<HotelDefectTaskBreakDownEntity>)info.GetValue("_hotelDefectTaskBreakDowns", typeof(EntityCollection<HotelDefectTaskBreakDownEntity>));
				// _hotelDefectWorkOrders_, _hotelDefectWorkOrders and _hotelDefectWorkOrders__
				// differ only in how many underscores end the key. One underscore too few or too
				// many either reads another of the three without error, or throws if no such key
				// exists.
				_hotelDefectWorkOrders_ = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders_", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				_hotelDefectWorkOrders__ = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders__", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				_jsaCrewLists = (EntityCollection<JsaCrewListEntity>)info.GetValue("_jsaCrewLists", typeof(EntityCollection<JsaCrewListEntity>));
				_jsaJobDetails = (EntityCollection<JsaJobDetailEntity>)info.GetValue("_jsaJobDetails", typeof(EntityCollection<JsaJobDetailEntity>));
				_jsaJobDetailsWorkAuthority = (EntityCollection<JsaJobDetailEntity>)info.GetValue("_jsaJobDetailsWorkAuthority", typeof(EntityCollection<JsaJobDetailEntity>));
				_jsaTaskBreakDowns = (EntityCollection<JsaTaskBreakDownEntity>)info.GetValue("_jsaTaskBreakDowns", typeof(EntityCollection<JsaTaskBreakDownEntity>));
				_mocCrewLists = (EntityCollection<MocCrewListEntity>)info.GetValue("_mocCrewLists", typeof(EntityCollection<MocCrewListEntity>));
				_mocTaskBreakDowns = (EntityCollection<MocTaskBreakDownEntity>)info.GetValue("_mocTaskBreakDowns", typeof(EntityCollection<MocTaskBreakDownEntity>));
				_payAllowanceDetails = (EntityCollection<PayAllowanceDetailEntity>)info.GetValue("_payAllowanceDetails", typeof(EntityCollection<PayAllowanceDetailEntity>));
				_payAllowanceVesRankMaps = (EntityCollection<PayAllowanceVesRankMapEntity>)info.GetValue("_payAllowanceVesRankMaps", typeof(EntityCollection<PayAllowanceVesRankMapEntity>));
				_prlPayscaleEquivalents = (EntityCollection<PrlPayscaleEquivalentEntity>)info.GetValue("_prlPayscaleEquivalents", typeof(EntityCollection<PrlPayscaleEquivalentEntity>));
				_prlPayscaleEquivalents1 = (EntityCollection<PrlPayscaleEquivalentEntity>)info.GetValue("_prlPayscaleEquivalents1", typeof(EntityCollection<PrlPayscaleEquivalentEntity>));
				_pRLPeriodCrewAllowanceDetails = (EntityCollection<PRLPeriodCrewAllowanceDetailEntity>)info.GetValue("_pRLPeriodCrewAllowanceDetails", typeof(EntityCollection<PRLPeriodCrewAllowanceDetailEntity>));
				_prlSeniorityRates = (EntityCollection<PrlSeniorityRateEntity>)info.GetValue("_prlSeniorityRates", typeof(EntityCollection<PrlSeniorityRateEntity>));
				_mastRanks = (EntityCollection<MastRankEntity>)info.GetValue("_mastRanks", typeof(EntityCollection<MastRankEntity>));
				_ppmHseVesTaskRisks = (EntityCollection<PpmHseVesTaskRiskEntity>)info.GetValue("_ppmHseVesTaskRisks", typeof(EntityCollection<PpmHseVesTaskRiskEntity>));
				_pPMLandingFormDetails = (EntityCollection<PPMLandingFormDetailEntity>)info.GetValue("_pPMLandingFormDetails", typeof(EntityCollection<PPMLandingFormDetailEntity>));
				_ppmTaskMappedRanks = (EntityCollection<PpmTaskMappedRankEntity>)info.GetValue("_ppmTaskMappedRanks", typeof(EntityCollection<PpmTaskMappedRankEntity>));
				_ppmVesDepartments = (EntityCollection<PpmVesDepartmentEntity>)info.GetValue("_ppmVesDepartments", typeof(EntityCollection<PpmVesDepartmentEntity>));
				_ppmWorkOrderHistoryRanks = (EntityCollection<PpmWorkOrderHistoryRankEntity>)info.GetValue("_ppmWorkOrderHistoryRanks", typeof(EntityCollection<PpmWorkOrderHistoryRankEntity>));
				// Approver and responsible collections come in same-type pairs: ScheduleTask,
				// WorkOrder and PMSLibraryScheduleTask each have two keys, on this line and the
				// next five.
				_scheduleTasksApprover = (EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasksApprover", typeof(EntityCollection<ScheduleTaskEntity>));
				_scheduleTasksResponsible = (EntityCollection<ScheduleTaskEntity>)info.GetValue("_scheduleTasksResponsible", typeof(EntityCollection<ScheduleTaskEntity>));
				_workOrdersApprover = (EntityCollection<WorkOrderEntity>)info.GetValue("_workOrdersApprover", typeof(EntityCollection<WorkOrderEntity>));
				// The WorkOrder pair is not named symmetrically, Approver against ResponsibleRank,
				// and each key has to keep its own exact spelling.
				_workOrdersResponsibleRank = (EntityCollection<WorkOrderEntity>)info.GetValue("_workOrdersResponsibleRank", typeof(EntityCollection<WorkOrderEntity>));
				_pmslibraryScheduleTasksApproverRank = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pmslibraryScheduleTasksApproverRank", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				_pmslibraryScheduleTasksResponsibleRank = (EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pmslibraryScheduleTasksResponsibleRank", typeof(EntityCollection<PMSLibraryScheduleTaskEntity>));
				// This holds PMSLibraryScheduleTaskMappedRankEntity, a different type from the two
				// PMSLibraryScheduleTask collections just above, so it is not part of that
				// approver and responsible pair.
				_pMSLibraryScheduleTaskMappedRanks = (EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>)info.GetValue("_pMSLibraryScheduleTaskMappedRanks", typeof(EntityCollection<PMSLibraryScheduleTaskMappedRankEntity>));
				_riskAssessmentVesselChecklistCrews = (EntityCollection<RiskAssessmentVesselChecklistCrewEntity>)info.GetValue("_riskAssessmentVesselChecklistCrews", typeof(EntityCollection<RiskAssessmentVesselChecklistCrewEntity>));
				_secRoleCrwRankMappings = (EntityCollection<SecRoleCrwRankMappingEntity>)info.GetValue("_secRoleCrwRankMappings", typeof(EntityCollection<SecRoleCrwRankMappingEntity>));
				_userIdExts = (EntityCollection<UserIdExtEntity>)info.GetValue("_userIdExts", typeof(EntityCollection<UserIdExtEntity>));
				_pOSPortPlanningActivities = (EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_pOSPortPlanningActivities", typeof(EntityCollection<POSPortPlanningActivityEntity>));
				_pOSDigitalNoonVerificationResponses = (EntityCollection<POSDigitalNoonVerificationResponseEntity>)info.GetValue("_pOSDigitalNoonVerificationResponses", typeof(EntityCollection<POSDigitalNoonVerificationResponseEntity>));
				_wkrRankDefaultHours = (EntityCollection<WkrRankDefaultHourEntity>)info.GetValue("_wkrRankDefaultHours", typeof(EntityCollection<WkrRankDefaultHourEntity>));
				_workAndRestMasterLists = (EntityCollection<WorkAndRestMasterListEntity>)info.GetValue("_workAndRestMasterLists", typeof(EntityCollection<WorkAndRestMasterListEntity>));
				// Last collection read; none of the collections above gets any event wiring,
				// unlike the single references that follow, each of which is given an AfterSave
				// handler when non-null.
				_workAndRestTransactionsComments = (EntityCollection<WorkAndRestTransactionsCommentEntity>)info.GetValue("_workAndRestTransactionsComments", typeof(EntityCollection<WorkAndRestTransactionsCommentEntity>));
				// Single references start here and are cast to the entity type itself, not to a
				// collection. Reading a CrewRankEntity can run this constructor again for that
				// rank, as the rank collections above can.
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				// The stream may hold null for a reference that was never set or fetched;
				// subscribing is skipped then, since attaching to a null reference would throw.
				if(_crewRank!=null)
				{
					// The handler is attached again here because event subscriptions are not
					// carried across serialization; without it, saving the referenced rank after
					// deserialization would not notify this entity through OnEntityAfterSave.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Second self-reference to CrewRankEntity, kept in its own field and stream key;
				// it can hold a different rank from _crewRank and is rewired on its own.
				_crewRank_ = (CrewRankEntity)info.GetValue("_crewRank_", typeof(CrewRankEntity));
				// Checked separately from _crewRank, since either reference can be null while the
				// other is set.
				if(_crewRank_!=null)
				{
					// If _crewRank and _crewRank_ hold the same instance, this adds a second
					// subscription to it, and OnEntityAfterSave then runs twice for one save of
					// that rank.
					_crewRank_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Same rule as the references above: restore, then resubscribe to AfterSave only
				// when non-null.
				_crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
				if(_crewRankCategory!=null)
				{
					// Each of the six references in this block subscribes the same
					// OnEntityAfterSave method of this entity, wrapped in a new EventHandler each
					// time.
					_crewRankCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Despite its plural name, _crewRanksSeagull is one CrewRanksSeagullEntity, not a
				// collection, which is why it is null-checked and subscribed like the other
				// references.
				_crewRanksSeagull = (CrewRanksSeagullEntity)info.GetValue("_crewRanksSeagull", typeof(CrewRanksSeagullEntity));
				if(_crewRanksSeagull!=null)
				{
					// The subscription stores a delegate to this rank inside the related entity's
					// event, so the related entity keeps this rank reachable until the handler is
					// removed; nothing in this constructor removes it.
					_crewRanksSeagull.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// A single reference, matching SetRelatedEntity, where IncManDetIncReportWitness
				// goes through a SetupSync method rather than a collection Add.
				_incManDetIncReportWitness = (IncManDetIncReportWitnessEntity)info.GetValue("_incManDetIncReportWitness", typeof(IncManDetIncReportWitnessEntity));
				if(_incManDetIncReportWitness!=null)
				{
					// This is the last subscription, and FixupDeserialization runs only after it,
					// so the fixup sees all six references with their handlers already attached.
					_incManDetIncReportWitness.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after every related field has been assigned, so the base fixup sees
				// the restored collections and references; moving it above the GetValue calls
				// would make it work against unset fields.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START CustomMethods
		// __LLBLGENPRO_USER_CODE_REGION_END
	}
}
