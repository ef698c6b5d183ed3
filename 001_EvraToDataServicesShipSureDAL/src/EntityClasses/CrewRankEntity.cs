/*
 * CrewRankEntity is an LLBLGen Pro entity for a crew rank, built on CommonEntityBase and passed
 * the entity name "CrewRankEntity" at construction. It holds one EntityCollection per kind of
 * related row that points at a rank, plus single references to related entities, so a rank can be
 * handled with its dependents as one graph. Each constructor runs InitClassEmpty with an optional
 * validator and fields object. The constructors that take a key assign RnkId only after that call
 * has returned.
 */
using System;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared;
using System.Xml.Serialization;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewRank'.<br/><br/></summary>
	public partial class CrewRankEntity : CommonEntityBase
		
	{
		/// <summary>
		/// Each field holds related entities of one type, reached from this rank. As unassigned
		/// reference fields, they start as null when the object is allocated, and nothing in the
		/// constructors here sets them directly.
		/// </summary>
		private EntityCollection<FNHobBillingInputEntity> _fNHobBillingInputs;
		private EntityCollection<FnOcrRecoveryEntity> _fnOcrRecoveries;
		private EntityCollection<InvSRDetailEntity> _invSRDetails;
		private EntityCollection<BudgetCrwAssumpComplementDetEntity> _budgetCrwAssumpComplementDets;
		private EntityCollection<BudgetCrwAssumpSeniorityDetEntity> _budgetCrwAssumpSeniorityDets;
		private EntityCollection<BudgetCrwAssumpWageScaleDetEntity> _budgetCrwAssumpWageScaleDets;
		private EntityCollection<BudgetCrwcomplementEntity> _budgetCrwcomplements;
		private EntityCollection<CrewTrainingMatrixItemEntity> _crewTrainingMatricesItem;
		private EntityCollection<CrewAppraisalEntity> _crewAppraisals;
		private EntityCollection<CrewAppraisalTemplateEntity> _crewAppraisalTemplates;
		private EntityCollection<CrewCombinedExperienceRankMapEntity> _crewCombinedExperienceRankMaps;
		private EntityCollection<CrewDocumentMarlinsEntity> _crewDocumentMarlins;
		private EntityCollection<CrewExpectedWageEntity> _crewExpectedWages;
		private EntityCollection<CrewInterviewDetailEntity> _crewInterviewDetails;
		private EntityCollection<CrewMisconductEntity> _crewMisconducts;
		/// <summary>
		/// Several element types occur in more than one field: CrewMisconductEntity twice,
		/// CrewPersonalDetailEntity four times, and HotelDefectWorkOrderEntity three times further
		/// down. Each field is a separate collection, so code that adds or reads rows must pick the
		/// field by name, not by element type.
		/// </summary>
		private EntityCollection<CrewMisconductEntity> _crewMisconducts1;
		private EntityCollection<CrewOilMajorMinimumRequirementEntity> _crewOilMajorMinimumRequirements;
		private EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails;
		private EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails1;
		private EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails2;
		private EntityCollection<CrewPersonalDetailEntity> _crewPersonalDetails_;
		private EntityCollection<CrewPlanningDataEntity> _crwplanningDatas;
		private EntityCollection<CrewPlanningPoolVesselRuleEntity> _crewPlanningPoolVesselRules;
		private EntityCollection<CrewPreviousExperienceEntity> _crewPreviousExperiences;
		/// <summary>
		/// These collections hold CrewRankEntity objects, the same type as this class. Together
		/// with the single CrewRankEntity references further down, a rank can link to other ranks
		/// of its own table.
		/// </summary>
		private EntityCollection<CrewRankEntity> _crewRanks;
		private EntityCollection<CrewRankEntity> _crewRanks_;
		private EntityCollection<CrewRankGroupRankEntity> _crewRankGroupRanks;
		private EntityCollection<CrewReliefRuleEntity> _crewReliefRules;
		private EntityCollection<CrewReliefRuleEntity> _crewReliefRules1;
		private EntityCollection<CrewRequirementEntity> _crewRequirements;
		private EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		private EntityCollection<CrewServiceDetailEntity> _crewServiceDetailsBudgeted;
		private EntityCollection<CrewServiceEventEntity> _crewServiceEvent;
		private EntityCollection<CrewTrainingMatrixExcludeRankMappingEntity> _crewTrainingMatricesExcludeRankMapping;
		private EntityCollection<CrewVesselListEntity> _crewVesselList;
		private EntityCollection<CrwPromotionHeaderEntity> _crwPromotionHeaders;
		private EntityCollection<CrwPromotionHeaderEntity> _crwPromotionHeaders_;
		private EntityCollection<CrwrankIndustryTypesMappingEntity> _crwrankIndustryTypesMappings;
		private EntityCollection<CrewAppraisalAttributeLookupEntity> _crewAppraisalAttributeLookups;
		private EntityCollection<CrewAppraisalItemRankEntity> _crewAppraisalItemRanks;
		private EntityCollection<CRWOBAppraisalCommentsDetailEntity> _cRWOBAppraisalCommentsDetails;
		private EntityCollection<CRWOBJoiningBriefEntity> _cRWOBJoiningBriefs;
		private EntityCollection<DefectReportWorkOrderHseassessmentEntity> _defectReportWorkOrderHseassessments;
		private EntityCollection<DefectReportWorkOrderRankEntity> _defectReportWorkOrderRanks;
		private EntityCollection<DefectWorkOrderEntity> _defectWorkOrders;
		private EntityCollection<VesDrillCampaignCrewListEntity> _vesDrillCampaignCrewLists;
		private EntityCollection<VesDrillCampaignDetailEntity> _vesDrillCampaignDetails;
		private EntityCollection<VesDrillCampaignHistoryEntity> _vesDrillCampaignHistories;
		private EntityCollection<VesDrillCampaignMaintainerEntity> _vesDrillCampaignMaintainers;
		private EntityCollection<ElbComponentTestDetailEntity> _elbComponentTestDetails;
		private EntityCollection<HotelDefectCrewListEntity> _hotelDefectCrewLists;
		private EntityCollection<HotelDefectMappedRankEntity> _hotelDefectMappedRanks;
		private EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders_;
		private EntityCollection<HotelDefectReportWorkOrderRankEntity> _hotelDefectReportWorkOrderRanks;
		private EntityCollection<HotelDefectTaskBreakDownEntity> _hotelDefectTaskBreakDowns;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders_;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders__;
		private EntityCollection<JsaCrewListEntity> _jsaCrewLists;
		private EntityCollection<JsaJobDetailEntity> _jsaJobDetails;
		private EntityCollection<JsaJobDetailEntity> _jsaJobDetailsWorkAuthority;
		private EntityCollection<JsaTaskBreakDownEntity> _jsaTaskBreakDowns;
		private EntityCollection<MocCrewListEntity> _mocCrewLists;
		private EntityCollection<MocTaskBreakDownEntity> _mocTaskBreakDowns;
		private EntityCollection<PayAllowanceDetailEntity> _payAllowanceDetails;
		private EntityCollection<PayAllowanceVesRankMapEntity> _payAllowanceVesRankMaps;
		private EntityCollection<PrlPayscaleEquivalentEntity> _prlPayscaleEquivalents;
		private EntityCollection<PrlPayscaleEquivalentEntity> _prlPayscaleEquivalents1;
		private EntityCollection<PRLPeriodCrewAllowanceDetailEntity> _pRLPeriodCrewAllowanceDetails;
		private EntityCollection<PrlSeniorityRateEntity> _prlSeniorityRates;
		private EntityCollection<MastRankEntity> _mastRanks;
		private EntityCollection<PpmHseVesTaskRiskEntity> _ppmHseVesTaskRisks;
		private EntityCollection<PPMLandingFormDetailEntity> _pPMLandingFormDetails;
		private EntityCollection<PpmTaskMappedRankEntity> _ppmTaskMappedRanks;
		private EntityCollection<PpmVesDepartmentEntity> _ppmVesDepartments;
		private EntityCollection<PpmWorkOrderHistoryRankEntity> _ppmWorkOrderHistoryRanks;
		/// <summary>
		/// ScheduleTaskEntity, WorkOrderEntity and PMSLibraryScheduleTaskEntity each appear in two
		/// fields, one with an approver suffix and one with a responsible suffix. A rank can
		/// therefore be listed separately in each of those two roles for the same kind of task.
		/// </summary>
		private EntityCollection<ScheduleTaskEntity> _scheduleTasksApprover;
		private EntityCollection<ScheduleTaskEntity> _scheduleTasksResponsible;
		private EntityCollection<WorkOrderEntity> _workOrdersApprover;
		private EntityCollection<WorkOrderEntity> _workOrdersResponsibleRank;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pmslibraryScheduleTasksApproverRank;
		private EntityCollection<PMSLibraryScheduleTaskEntity> _pmslibraryScheduleTasksResponsibleRank;
		private EntityCollection<PMSLibraryScheduleTaskMappedRankEntity> _pMSLibraryScheduleTaskMappedRanks;
		private EntityCollection<RiskAssessmentVesselChecklistCrewEntity> _riskAssessmentVesselChecklistCrews;
		private EntityCollection<SecRoleCrwRankMappingEntity> _secRoleCrwRankMappings;
		private EntityCollection<UserIdExtEntity> _userIdExts;
		private EntityCollection<POSPortPlanningActivityEntity> _pOSPortPlanningActivities;
		private EntityCollection<POSDigitalNoonVerificationResponseEntity> _pOSDigitalNoonVerificationResponses;
		private EntityCollection<WkrRankDefaultHourEntity> _wkrRankDefaultHours;
		private EntityCollection<WorkAndRestMasterListEntity> _workAndRestMasterLists;
		private EntityCollection<WorkAndRestTransactionsCommentEntity> _workAndRestTransactionsComments;
		/// <summary>
		/// Unlike the collections above, each of these fields holds at most one related entity.
		/// _crewRank and _crewRank_ are distinct fields of this class's own type, so they point to
		/// other ranks independently of each other.
		/// </summary>
		private CrewRankEntity _crewRank;
		private CrewRankEntity _crewRank_;
		private CrewRankCategoryEntity _crewRankCategory;
		private CrewRanksSeagullEntity _crewRanksSeagull;
		private DepartmentEntity _department;
		private IncManDetIncReportWitnessEntity _incManDetIncReportWitness;
		/// <summary>
		/// Both dictionaries are static, so one copy is shared by every CrewRankEntity instance.
		/// The second one maps each string key to its own inner string dictionary, giving two
		/// levels of lookup.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// As a bool field, this starts as false on every new instance until code in the class
		/// assigns it.
		/// </summary>
		private bool _isValid;


		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed.</summary>
		static CrewRankEntity()
		{
			// A static constructor runs once per application domain, before the first instance is
			// created or any static member is used. The shared dictionaries are therefore filled
			// before any constructor below can run.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Each entry maps a string key to a function that returns a string when it is invoked.
		/// Field initializers run before the base constructor call, so this dictionary already
		/// exists, empty, before base("CrewRankEntity") and InitClassEmpty execute.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();


		/// <summary> Initializes a new instance of the <see cref="CrewRankEntity"/> class.</summary>
		public CrewRankEntity() : base("CrewRankEntity")
		{
			// The parameterless constructor passes null for both the validator and the fields,
			// leaving all setup to InitClassEmpty.
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRankEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewRankEntity(IEntityFields2 fields) : base("CrewRankEntity")
		{
			// The supplied fields object goes to InitClassEmpty, and no validator is passed.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRankEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewRankEntity</param>
		public CrewRankEntity(IValidator validator) : base("CrewRankEntity")
		{
			// Only the validator is passed here, and the fields argument is null.
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRankEntity"/> class.</summary>
		/// <param name="rnkId">PK value for CrewRank which data should be fetched into this CrewRank object</param>
		public CrewRankEntity(string rnkId) : base("CrewRankEntity")
		{
			// The initialisation is the same as in the parameterless constructor.
			InitClassEmpty(null, null);
			// The key is assigned only after InitClassEmpty has finished. The instance therefore
			// has its fields set up before RnkId is written into them.
			RnkId = rnkId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewRankEntity"/> class.</summary>
		/// <param name="rnkId">PK value for CrewRank which data should be fetched into this CrewRank object</param>
		/// <param name="validator">The custom validator object for this CrewRankEntity</param>
		public CrewRankEntity(string rnkId, IValidator validator) : base("CrewRankEntity")
		{
			// This follows the same steps as the string-only constructor, except that the
			// validator is passed into InitClassEmpty.
			InitClassEmpty(validator, null);

			// As in the key-only constructor, the key is written after initialisation, so it is
			// set on an instance that already has its validator in place.
			this.RnkId = rnkId;
		}
	}
}
