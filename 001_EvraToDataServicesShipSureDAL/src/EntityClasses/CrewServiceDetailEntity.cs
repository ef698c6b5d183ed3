/*
 * Models one crew service record as an LLBLGen entity, holding its related child collections and
 * single related entities in private fields. Every constructor calls InitClassEmpty with an
 * optional validator and fields object, and two of them then assign the SetId key. Extra in-memory
 * flags and a vessel flag string sit alongside the entity data. Two helpers fill in defaults for a
 * new crew member's service or for a planned service. Before each save, the sea-day count is
 * recomputed from the start and end dates.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using System.Linq.Expressions;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;

#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CrewServiceDetail'.<br/><br/>
	/// </summary>
	public partial class CrewServiceDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// Each collection holds the records related to this service on one relation. The same
		/// entity type can appear more than once, as CrewServiceTrackingEntity does in three
		/// fields; these stay separate relations and must not be merged.
		/// </summary>
		private EntityCollection<FnOcrRecoveryEntity>		_fnOcrRecoveries;
		private EntityCollection<CloudEntityScannedForCrewEntity>		_cloudEntityScannedForCrews;
		private EntityCollection<CrewAppraisalEntity>		_crewAppraisals;
		private EntityCollection<CrewApprovalMemoEntity>		_crewApprovalMemos;
		private EntityCollection<CrewAssignmentEntity>		_crewAssignments;
		private EntityCollection<CrewAssignmentNotificationEntity>		_crewAssignmentNotifications;
		private EntityCollection<CrewAttributeValueEntity>		_crewAttributeValues;
		private EntityCollection<CrewCentralisedRequestEntity>		_crewCentralisedRequests;
		private EntityCollection<CrewContractDetailEntity>		_crewContractDetails;
		private EntityCollection<CrewContractServiceMapEntity>		_crewContractServiceMaps;
		private EntityCollection<CrewDebriefingEntity>		_crewDebriefings;
		private EntityCollection<CrewMedicalHistoryEntity>		_crewMedicalHistories;
		private EntityCollection<CrewMisconductEntity>		_crewMisconducts;
		private EntityCollection<CrewMobilisationCheckListHeaderEntity>		_crewMobilisationCheckListHeaders;
		private EntityCollection<CrewOBCrewChangeLogEntity>		_crewOBCrewChangeLogs;
		private EntityCollection<CrewOptimiserResponseBerthEntity>		_crewOptimiserResponseBerths;
		private EntityCollection<CrewPlanningHistoryEntity>		_crewPlanningHistories;
		private EntityCollection<CrewRequirementEntity>		_crewRequirements;
		private EntityCollection<CrewServiceDetailExtensionEntity>		_crewServiceDetailExtensions;
		private EntityCollection<CrewServiceEventEntity>		_crewServiceEvents;
		private EntityCollection<CrewServiceNoteEntity>		_crewServiceNotes;
		private EntityCollection<CrewServiceTrackingEntity>		_crewServiceTrackings;
		private EntityCollection<CrewServiceTrackingEntity>		_crewServiceTrackings1;
		private EntityCollection<CrewServiceTrackingEntity>		_crewServiceTrackings2;
		private EntityCollection<CrewTrainingNeedEntity>		_crewTrainingNeeds;
		private EntityCollection<CrewTravelMainEntity>		_crewTravelMains;
		private EntityCollection<CrewTravelTrackerEntity>		_crewTravelTrackers;
		private EntityCollection<CrewWorkingListEntity>		_crewWorkingLists;
		private EntityCollection<CrwNTBRReasonEntity>		_crwntbrreasons;
		private EntityCollection<CrwrecruitmentTrackingEntity>		_crwrecruitmentTrackings;
		private EntityCollection<CrwRequirementCandidateEntity>		_crwRequirementCandidates;
		private EntityCollection<CrwwaiverEntity>		_crwwaivers;
		private EntityCollection<CRWOBTeamCrewDetailEntity>		_cRWOBTeamCrewDetails;
		private EntityCollection<JsaCrewListEntity>		_jsaCrewLists;
		private EntityCollection<PRLLeavesEntity>		_pRLLeaves;
		private EntityCollection<PRLPeriodCrewAllowanceDetailEntity>		_pRLPeriodCrewAllowanceDetails;
		private EntityCollection<PrlPeriodTimeSheetEntity>		_prlPeriodTimeSheets;
		private EntityCollection<PRLPeriodTranHeaderEntity>		_pRLPeriodTranHeaders;
		private EntityCollection<UserTaskDetailEntity>		_userTaskDetails;
		/// <summary>
		/// Single related entities. Several types appear twice (company, lineup, personal detail,
		/// rank, port, vessel), once for each separate relation, such as the joiner and leaver
		/// lineups or the actual and budgeted rank.
		/// </summary>
		private AcccompanyEntity _acccompany;
		private CompanyEntity _company;
		private CompanyEntity _companyCrewVesselClient;
		private CrewContractDetailEntity _crewContractDetail;
		private CrewLineupEntity _crewLineupJoiner;
		private CrewLineupEntity _crewLineupLeaver;
		private CrewMovementTypeEntity _crewMovementType;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewPersonalDetailEntity _crewPersonalDetailReliever;
		private CrewRankEntity _crewRank;
		private CrewRankEntity _crewRankBudgeted;
		private CrewServiceContractTypeEntity _crewServiceContractType;
		private CrewSignOffTypeEntity _crewSignOffType;
		private CrewVesselListEntity _crewVesselList;
		private CrwsrvCompanyEntity _crwsrvCompany;
		private PortEntity _portDisport;
		private PortEntity _portLoadPort;
		private VesselEntity _vessel;
		private VesselEntity _vessel1;
		private VesselManagementDetailEntity _vesselManagementDetail;
		private VesselManagementOfficeTypeEntity _vesselManagementOfficeType;
		private VestypeEntity _vestype;
		/// <summary>
		/// Two relations point back to this same entity type, so one service record can reference
		/// another one, either plainly or as a transit.
		/// </summary>
		private CrewServiceDetailEntity _crewServiceDetail;
		private CrewServiceDetailEntity _crewServiceDetailTransit;
		/// <summary>
		/// These are static, so all instances share them. They are filled once by
		/// SetupCustomPropertyHashtables from the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Each entity gets its own readonly rule map. It maps a name to a function that returns a
		/// string.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary>Initializes a new instance of the <see cref="CrewServiceDetailEntity"/> class.</summary>
		/// <remarks>Creates a new, empty, CrewServiceDetailEntity object.</remarks>
		public CrewServiceDetailEntity():base("CrewServiceDetailEntity")
		{
			// With no validator and no preset fields, InitClassEmpty is left to build the entity
			// empty.
			InitClassEmpty(null, null);
		}
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>For framework usage.</remarks>
		public CrewServiceDetailEntity(IEntityFields2 fields):base("CrewServiceDetailEntity")
		{
			// The caller's fields object is passed through so that InitClassEmpty uses it instead
			// of new fields.
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewServiceDetailEntity</param>
		public CrewServiceDetailEntity(IValidator validator):base("CrewServiceDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> CTor</summary>
		/// <param name="setId">PK value for CrewServiceDetail which data should be fetched into this CrewServiceDetail object</param>
		public CrewServiceDetailEntity(System.String setId):base("CrewServiceDetailEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned only after InitClassEmpty has run, so it lands on an initialised
			// entity.
			this.SetId = setId;
		}
		/// <summary> CTor</summary>
		/// <param name="setId">PK value for CrewServiceDetail which data should be fetched into this CrewServiceDetail object</param>
		/// <param name="validator">The custom validator object for this CrewServiceDetailEntity</param>
		public CrewServiceDetailEntity(System.String setId, IValidator validator):base("CrewServiceDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.SetId = setId;
		}

		/// <summary>
		/// These are plain auto-properties, not entity fields, so they carry only in-memory state
		/// on this instance.
		/// </summary>
		public bool IsOverlapping { get; set; }
    
    public bool IsOverrideValidateManagementAndSignOff { get; set; }

    public bool IsOverrideValidationForSlot { get; set; }
    public bool IsCrewChangeOnVessel { get; set; }
    public string VesselFlag { get; set; }
    public bool IsOverrideValidationForActiveInactive { get; set; }

    /// <summary>
    /// Method set all defualt properties for service Details of new crew
    /// </summary>
    public void SetDefaultValuesForServiceDetailsOfNewCrew(string rankId)
    {
      // Start and end both become today, so the save hook later computes 1 sea day for a new
      // record.
      SetStartDate = DateTime.Today;
      SetEndDate = DateTime.Today;
      SetActiveStatus = true;
      // SasId is converted to int from the enum's key value, while StsId takes the key value as
      // returned.
      SasId = Convert.ToInt32(EnumsHelper.GetKeyValue<CrewServiceActiveStatus>(CrewServiceActiveStatus.Current));
      StsId = EnumsHelper.GetKeyValue<CrewStatus>(CrewStatus.Current);
      // Actual and budgeted rank start out the same, so a new crew member begins on budget.
      RnkId = rankId;
      RnkIdBudgeted = rankId;
    }

    public void SetDefaultValuesForServicePlanned()
    {
      // A planned service is marked Available, inactive and not the last vessel. Its dates and
      // rank are left as they are.
      this.StsId = EnumsHelper.GetKeyValue<CrewStatus>(CrewStatus.Available);
      this.SetActiveStatus = false;
      this.SetLastvessel = false;
    }

    protected override void OnValidateEntityBeforeSave()
    {
      // If either date is missing, SetSeaDays keeps whatever value it already had.
      if (SetStartDate.HasValue && SetEndDate.HasValue)
      {
        // The count is inclusive and ignores time of day because of .Date. For example, the 1st at
        // 10:00 to the 3rd at 08:00 gives 2 + 1 = 3 days, and the same day gives 1. An end date
        // one day before the start gives 0.
        SetSeaDays = (SetEndDate.Value.Date - SetStartDate.Value.Date).Days + 1;
      }
      // The base validation runs after the recalculation, so it sees the updated sea days.
      base.OnValidateEntityBeforeSave();
    }


    #region Custom Property Hashtable Setup
    /// <summary>Static ctor to setup custom property hashtables. </summary>
    static CrewServiceDetailEntity()
    {
      // The static constructor runs once per type, before any instance or static member is used,
      // so the shared dictionaries are ready for every instance.
      SetupCustomPropertyHashtables();
    }
    #endregion

  }
}
