/*
 * Holds the state of one crew personal detail record as an LLBLGen Pro entity derived from
 * CommonEntityBase. It keeps typed collections of other entity types, single references to further
 * entities, two type-wide custom-property dictionaries and a per-instance table of validation
 * rules. A static constructor fills the shared dictionaries once, before any instance exists.
 * Every constructor passes the entity name to the base class and then calls InitClassEmpty with an
 * optional validator and an optional fields object. The two key constructors assign CrwId only
 * after that call, so initialisation always comes first.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewPersonalDetail'.
	/// </summary>
	public partial class CrewPersonalDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Each EntityCollection field is typed to one element entity, so the compiler rejects
		/// adding an item of any other entity type to it.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FnOcrRecoveryEntity> _fnOcrRecoveries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ApsContributionEntity> _apsContributions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedForCrewEntity> _cloudEntityScannedForCrews;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyyResultEntity> _crewAbbyyResults;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAbbyySentEntity> _crewAbbyySents;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAddressEntity> _crewAddresses;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity> _crewAllotments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> _crewAppraisals;
		/// <summary>
		/// _crewAppraisals, _crewAppraisals1 and _crewAppraisals2 share one element type but are
		/// three separate fields, and only the number suffix tells them apart. Code that reads or
		/// fills one must name the intended field rather than pick it by type.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> _crewAppraisals1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalEntity> _crewAppraisals2;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewApprovalMemoEntity> _crewApprovalMemos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentEntity> _crewAssignments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAssignmentNotificationEntity> _crewAssignmentNotifications;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAttributeValueEntity> _crewAttributeValues;
		/// <summary>
		/// Field names in this list mix crw, crew and CRW prefixes, so search for the exact
		/// spelling when tracing a field. Names that differ only by letter case are different
		/// identifiers in C#.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationEntity> _crwavailabilityNotifications;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAvailabilityNotificationHistoryEntity> _crwavailabilityNotificationHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCentralisedRequestEntity> _crewCentralisedRequests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewCompatibilityEntity> _crewCompatibilities;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactDetailEntity> _crewContactDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactHistoryEntity> _crewContactHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContactsScheduledEntity> _crewContactsScheduleds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDebriefingEntity> _crewDebriefings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDetailsChangeLogEntity> _crewDetailsChangeLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocsHistoryEntity> _crewDocsHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentEntity> _crewDocuments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewDocumentMarlinsEntity> _crewDocumentMarlins;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCompanyEntity> _crewIncompatibleCompanies;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCrewEntity> _crewIncompatibleCrews;
		/// <summary>
		/// Like the appraisal fields, _crewIncompatibleCrews and _crewIncompatibleCrews1 are two
		/// distinct fields with the same element type.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCrewEntity> _crewIncompatibleCrews1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleOfficeEntity> _crewIncompatibleOffices;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselEntity> _crewIncompatibleVessels;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleVesselTypeEntity> _crewIncompatibleVesselTypes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewInterviewDetailEntity> _crewInterviewDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMarketingContactPreferenceEntity> _crewMarketingContactPreferences;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMarketingServicePreferenceEntity> _crewMarketingServicePreferences;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMedicalHistoryEntity> _crewMedicalHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMemoEntity> _crewMemos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity> _crewMisconducts;
		/// <summary>
		/// _crewMisconducts and _crewMisconducts1 are another same-type pair, kept apart only by
		/// the suffix.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMisconductEntity> _crewMisconducts1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewMobilisationCheckListHeaderEntity> _crewMobilisationCheckListHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPayrollCardEntity> _crewPayrollCards;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsExtentionEntity> _crewPersonalDetailsExtentions;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalEducationDetailEntity> _crewPersonalEducationDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalNoteEntity> _crewPersonalNotes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningDataEntity> _crwplanningDatas;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanningHistoryEntity> _crewPlanningHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPlanRestrictHistoryEntity> _crewPlanRestrictHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyAccessKeyEntity> _crewPolicyAccessKeys;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPolicyAssignmentEntity> _crewPolicyAssignments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPreviousExperienceEntity> _crewPreviousExperiences;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewProcessedExperienceEntity> _crewProcessedExperiences;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewRestrictedFleetMappingEntity> _crewRestrictedFleetMappings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> _crewServiceDetails;
		/// <summary>
		/// _crewServiceDetails and _crewServiceDetailReliever both hold CrewServiceDetailEntity
		/// items. They are two separate fields, each able to reference its own collection.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity> _crewServiceDetailReliever;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceEventEntity> _crewServiceEvents;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceTrackingEntity> _crewServiceTrackings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity> _crewTrainingNeeds;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelMainEntity> _crewTravelMains;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTravelTrackerEntity> _crewTravelTrackers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewWorkingListEntity> _crewWorkingLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWAirportDetailEntity> _cRWAirportDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWCadetProgramDetailEntity> _cRWCadetProgramDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwNTBRReasonEntity> _crwntbrreasons;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWPersonalDetailsForeignEntity> _cRWPersonalDetailsForeigns;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwPromotionHeaderEntity> _crwPromotionHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwrecruitmentTrackingEntity> _crwrecruitmentTrackings;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwRequirementCandidateEntity> _crwRequirementCandidates;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSeafarerNotificationEntity> _cRWSeafarerNotifications;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwseagullCmpTestEntity> _crwseagullCmpTests;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrwwaiverEntity> _crwwaivers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalEntity> _cRWOBAppraisals;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBAppraisalCommentsDetailEntity> _cRWOBAppraisalCommentsDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewMidTermReviewEntity> _cRWOBCrewMidTermReviews;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBCrewObjectivesHistoryEntity> _cRWOBCrewObjectivesHistories;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefEntity> _cRWOBJoiningBriefs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity> _cRWOBTeamCrewDetails;
		/// <summary>
		/// The collections from here on cover entity types with other prefixes, such as Ves,
		/// Envman, Hotel, Jsa, Moc, Prl and POS. They are declared the same way as the crew
		/// collections above.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignCrewListEntity> _vesDrillCampaignCrewLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity> _envmanAdvnotificationheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity> _envmanInadportheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilheaderEntity> _envmanOilheaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewSafetyMomentEntity> _crewSafetyMoments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectCrewListEntity> _hotelDefectCrewLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectEquipmentServiceLogEntity> _hotelDefectEquipmentServiceLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectTaskBreakDownEntity> _hotelDefectTaskBreakDowns;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaCrewListEntity> _jsaCrewLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity> _jsaJobDetails;
		/// <summary>
		/// _jsaJobDetails and _jsaJobDetailsWorkAuthority are a further pair that share one element
		/// type.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaJobDetailEntity> _jsaJobDetailsWorkAuthority;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<JsaTaskBreakDownEntity> _jsaTaskBreakDowns;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocCrewListEntity> _mocCrewLists;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> _mocTaskBreakDowns;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> _prlCrewArs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLLeavesEntity> _pRLLeaves;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodCrewAllowanceDetailEntity> _pRLPeriodCrewAllowanceDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPeriodExtraCrewTranHeaderEntity> _prlPeriodExtraCrewTranHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodHeaderEntity> _pRLPeriodHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranHeaderEntity> _pRLPeriodTranHeaders;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> _pPMLandingFormDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RiskAssessmentVesselChecklistCrewEntity> _riskAssessmentVesselChecklistCrews;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskDetailEntity> _userTaskDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> _inspections;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity> _pOSPortPlanningActivities;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity> _pOSDigitalNoonVerificationResponses;
		/// <summary>
		/// This is the last collection field. Each field after it holds at most a single entity
		/// reference rather than a collection.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity> _workAndRestMasterLists;
		/// <summary>
		/// Seven CompanyEntity references follow: _company through _company3 and three with
		/// descriptive suffixes. As class-type fields, each starts as null in C# until code assigns
		/// it, and each is independent of the others.
		/// </summary>
		private CompanyEntity _company;
		private CompanyEntity _company1;
		private CompanyEntity _company2;
		private CompanyEntity _company3;
		private CompanyEntity _companyCoordinatingOffice;
		private CompanyEntity _companyDirectEmployment;
		private CompanyEntity _companyThirdPartyAgent;
		/// <summary>
		/// Three CountryEntity references, distinguished only by their numeric suffixes.
		/// </summary>
		private CountryEntity _country;
		private CountryEntity _country1;
		private CountryEntity _country2;
		private CrewTrainingMatrixTemplateEntity _crewTrainingMatrixTemplate;
		private CrewBoilerSuitEntity _crwboilerSuit1;
		private CrewCommunicationTypeEntity _crewCommunicationType;
		private CrewPlanningPoolEntity _crewPlanningPool;
		/// <summary>
		/// Four CrewPoolEntity references are told apart by one, two or three trailing underscores,
		/// plus the bare name _crewPool. One missing or extra underscore names a different field,
		/// so edits here need exact counts.
		/// </summary>
		private CrewPoolEntity _crewPool_;
		private CrewPoolEntity _crewPool__;
		private CrewPoolEntity _crewPool___;
		private CrewPoolEntity _crewPool;
		/// <summary>
		/// Four CrewRankEntity references: _crewRank, _crewRank1, _crewRank2 and
		/// _crewRankForPromotion.
		/// </summary>
		private CrewRankEntity _crewRank;
		private CrewRankEntity _crewRank1;
		private CrewRankEntity _crewRank2;
		private CrewRankEntity _crewRankForPromotion;
		private GenderEntity _gender;
		/// <summary>
		/// _maritalStatu keeps its spelling as declared, and the same shortened ending appears in
		/// _crwMergeStatu and _crwReEmployStatu below.
		/// </summary>
		private MaritalStatusEntity _maritalStatu;
		private NationalityEntity _nationality;
		private TitleEntity _title;
		private CrwMergeStatusEntity _crwMergeStatu;
		private CrwReEmployStatusEntity _crwReEmployStatu;
		/// <summary>
		/// _fleet and _vessel are single references, each null until assigned.
		/// </summary>
		private FleetEntity _fleet;
		private VesselEntity _vessel;
		/// <summary>
		/// _crewDocumentArchived and _crewProcessed are single references too, unlike the
		/// CrewDocument and CrewProcessedExperience collections above.
		/// </summary>
		private CrewDocumentArchivedEntity _crewDocumentArchived;
		private CrewProcessedEntity _crewProcessed;
		/// <summary>
		/// Because this field is static, one dictionary is shared by every instance of the entity
		/// type. It is filled from the static constructor, which the runtime runs once per type
		/// before the first instance or static member is used.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// Two-level static map in which each outer key selects an inner dictionary of string
		/// pairs. Like _customProperties, it is shared by all instances.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// _isValid is a per-instance flag; as a bool field it starts false when an instance is
		/// created unless code sets it.
		/// </summary>
		private bool _isValid;
		#endregion


		/// <summary>
		/// Gets or sets whether the crew member is removed from the pool.
		/// </summary>
		public bool IsRemoveFromPool { get; set; }

		/// <summary>
		/// Gets or sets the recruitment tracking id.
		/// </summary>
		public string RecruitmentTrackingId { get; set; }

		/// <summary>
		/// Gets or sets the recruitment tracking memo notes.
		/// </summary>
		public string RecruitmentTrackingMemoNotes { get; set; }

		/// <summary>
		/// Gets or sets the date the crew member is available from.
		/// </summary>
		public System.Nullable<System.DateTime> AvailableFrom { get; set; }

		/// <summary>
		/// Gets or sets the recruitment status id.
		/// </summary>
		public System.Nullable<int> RecruitmentStatusId { get; set; }

		/// <summary>
		/// Gets or sets whether validation is overridden.
		/// </summary>
		public bool IsOverrideValidation { get; set; }

		/// <summary>
		/// The runtime runs a static constructor once per type before first use, so the shared
		/// dictionaries are set up before any instance constructor below executes. An exception
		/// thrown here would leave the type unusable, and later access would raise
		/// TypeInitializationException.
		/// </summary>
		static CrewPersonalDetailEntity()
		{
			// SetupCustomPropertyHashtables is the only call in the static constructor, so it is
			// not repeated for each new instance.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// _validationRules is created by a field initializer, which C# runs before the base
		/// constructor call, so the empty dictionary exists by the time any constructor body runs.
		/// Storing Func&lt;string&gt; values defers each rule: nothing is evaluated when a rule is
		/// added, only when its delegate is invoked. readonly stops the reference from being
		/// replaced but still lets entries be added or removed.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>(); /// <summary>
		/// CTor
		/// </summary>
		public CrewPersonalDetailEntity():base("CrewPersonalDetailEntity")
		{
			// The parameterless constructor passes null for both the validator and the fields, the
			// same arguments the crwId-only constructor uses.
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPersonalDetailEntity(IEntityFields2 fields):base("CrewPersonalDetailEntity")
		{
			// Supplies the given IEntityFields2 as the second argument with no validator. Of the
			// five constructors, this is the only one that fills the fields slot.
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewPersonalDetailEntity</param>
		public CrewPersonalDetailEntity(IValidator validator):base("CrewPersonalDetailEntity")
		{
			// The validator goes in the first slot and the fields slot stays null. The validator
			// is also passed by the crwId-and-validator constructor.
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="crwId">PK value for CrewPersonalDetail which data should be fetched into this CrewPersonalDetail object</param>
		public CrewPersonalDetailEntity(System.String crwId):base("CrewPersonalDetailEntity")
		{
			// Initialisation runs before the key is assigned, so CrwId is set on an already
			// initialised entity. For example, new CrewPersonalDetailEntity("A1") calls
			// InitClassEmpty(null, null) and then sets CrwId to "A1".
			InitClassEmpty(null, null);
			// The constructor body ends after storing the key and makes no fetch call itself.
			this.CrwId = crwId;
		}

		/// <summary> CTor</summary>
		/// <param name="crwId">PK value for CrewPersonalDetail which data should be fetched into this CrewPersonalDetail object</param>
		/// <param name="validator">The custom validator object for this CrewPersonalDetailEntity</param>
		public CrewPersonalDetailEntity(System.String crwId, IValidator validator):base("CrewPersonalDetailEntity")
		{
			// Same as the crwId constructor, except that the validator is handed to
			// InitClassEmpty, so it is in place before CrwId is assigned.
			InitClassEmpty(validator, null);
			// Assigning CrwId last keeps the order the same as in the single-argument key
			// constructor.
			this.CrwId = crwId;
		}
	}
}
