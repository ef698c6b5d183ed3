/*
 * Defines a user record as an LLBLGen Pro entity, holding the user's own fields plus the records
 * linked to that user. Most links are kept as collections of related entities. A few of these link
 * the same entity type to the user in different roles, such as sender and receiver, or creator and
 * updater. A smaller set are single references to one related entity. Every constructor calls
 * InitClassEmpty, passing a validator, a fields object, both, or neither. The two key-taking
 * constructors also assign UsrId afterwards. Custom property tables are static, so all instances
 * share them, and the static constructor fills them once for the type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserDetail'.<br/><br/></summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary>
		/// One collection per relation from this user to another entity type; each field backs one
		/// navigation from the user to the rows that reference it.
		/// </summary>
		private EntityCollection<GeneralLedgerAuditLogEntity> _generalLedgerAuditLogs;
		/// <summary>
		/// Receiver and sender are separate relations of the same memo type, so one memo can appear
		/// in both collections of different users.
		/// </summary>
		private EntityCollection<GeneralLedgerMemoEntity> _generalLedgerMemosReceiver;
		private EntityCollection<GeneralLedgerMemoEntity> _generalLedgerMemosSender;
		private EntityCollection<GeneralLedgerNotesEntity> _generalLedgerNotes;
		/// <summary>
		/// Numbered suffixes such as this one mark a further relation to an entity type that
		/// already has a collection here.
		/// </summary>
		private EntityCollection<GeneralLedgerNotesEntity> _generalLedgerNotes1;
		private EntityCollection<GeneralLedgerTransactionEntity> _generalLedgerTransactionUpdatedBy;
		private EntityCollection<GeneralLedgerTransactionEntity> _generalLedgerTransactionsCreatedBy;
		private EntityCollection<InvoiceBasicServiceItemEntity> _invoiceBasicServiceItemUpdatedBy;
		private EntityCollection<InvoiceDocumentEntity> _invoiceDocuments;
		private EntityCollection<InvoiceHeaderEntity> _invoiceHeader;
		private EntityCollection<InvoiceMemoEntity> _invoiceMemosFromUser;
		private EntityCollection<InvoiceMemoEntity> _invoiceMemosToUser;
		private EntityCollection<InvoiceTemporaryMemoEntity> _invoiceTemporaryMemos;
		private EntityCollection<InvoiceTemporaryMemoEntity> _invoiceTemporaryMemos1;
		private EntityCollection<InvoiceTemporaryMemoEntity> _invoiceTemporaryMemos2;
		private EntityCollection<VesInvHeaderMemoEntity> _vesInvHeaderMemos;
		private EntityCollection<VesInvHeaderMemoEntity> _vesInvHeaderMemos1;
		private EntityCollection<ApsUserEntity> _apsUsers;
		private EntityCollection<BudgetAuditLogEntity> _budgetAuditLogs;
		private EntityCollection<CloudDocumentEntity> _cloudDocument;
		private EntityCollection<CmpAuditLogEntity> _cmpAuditLog;
		private EntityCollection<UserVettingCategoryEntity> _userVettingCategories;
		private EntityCollection<VettingTemplateEntity> _vettingTemplates;
		private EntityCollection<CmoUserVesselFleetEntityEntity> _cmoUserVesselFleetEntities;
		private EntityCollection<CrewAppraisalEntity> _crewAppraisals;
		private EntityCollection<CrewArchiveDocumentEntity> _crewArchiveDocument;
		private EntityCollection<CrewAvailabilityNotificationEntity> _crewAvailabilityNotification;
		private EntityCollection<CrewClientUserMapEntity> _crewClientUserMaps;
		private EntityCollection<CrewContactHistoryEntity> _crewContactHistory;
		private EntityCollection<CrewContactHistoryEntity> _crewContactHistoryUpdatedBy;
		private EntityCollection<CrewContactsScheduledEntity> _crewContactsScheduleds;
		private EntityCollection<CrewContactsScheduledEntity> _crewContactsScheduledsAssignedUser;
		private EntityCollection<CrewContractSigningManagerEntity> _crewContractSigningManagers;
		private EntityCollection<CrewIncompatibleOfficeEntity> _crewIncompatibleOffices;
		private EntityCollection<CrewLineupEntity> _crewLineup;
		private EntityCollection<CrewLineupEntity> _crewLineupOwner;
		private EntityCollection<CrewOptimiserRequestEntity> _crewOptimiserRequests;
		private EntityCollection<CrewPersonalNoteEntity> _crewPersonalNoteUpdatedBy;
		private EntityCollection<CrewPlanningHistoryEntity> _crewPlanningHistory;
		private EntityCollection<CrewServiceEventEntity> _crewServiceEventCreatedBy;
		private EntityCollection<CrewWorkingListEntity> _crewWorkingLists;
		private EntityCollection<CrwHobReportEntity> _crwHobReports;
		private EntityCollection<UserCrewTrackerEntity> _userCrewTrackers;
		private EntityCollection<CRWOBCrewObjectivesHistoryEntity> _cRWOBCrewObjectivesHistories;
		private EntityCollection<CRWOBJoiningBriefEntity> _cRWOBJoiningBriefs;
		private EntityCollection<CurrencyHistoryEntity> _currencyHistory;
		private EntityCollection<CurrencyHistoryEntity> _currencyHistoryCreatedBy;
		private EntityCollection<CurrencyHistoryEntity> _currencyHistories;
		private EntityCollection<CloudEntityScannedDownloadLogEntity> _cloudEntityScannedDownloadLogs;
		private EntityCollection<DocManCloudFileCommentEntity> _docManCloudFileComments;
		private EntityCollection<DocManCloudFileCommentEntity> _docManCloudFileComments1;
		private EntityCollection<DocManCloudFileRequestLogEntity> _docManCloudFileRequestLogs;
		private EntityCollection<DocManCloudFileViewLogEntity> _docManCloudFileViewLogs;
		private EntityCollection<DocManDetailsSubscriptionLogEntity> _docManDetailsSubscriptionLogs;
		private EntityCollection<VesDrillCampaignMaintainerEntity> _vesDrillCampaignMaintainersUpdatedBy;
		private EntityCollection<ElbLogBookRemarkEntity> _elbLogBookRemarks;
		private EntityCollection<RenteviaDetailEntity> _renteviaDetails;
		private EntityCollection<VesInspectionOfficeReviewerEntity> _vesInspectionOfficeReviewers;
		private EntityCollection<MocTaskBreakDownEntity> _mocTaskBreakDowns;
		private EntityCollection<PrlCrewArEntity> _prlCrewArs;
		private EntityCollection<PrlPayscaleTemplateEntity> _prlPayscaleTemplates;
		private EntityCollection<PPMLandingFormDetailEntity> _pPMLandingFormDetails;
		private EntityCollection<PTOMRoleUserEntity> _pTOMRoleUsers;
		private EntityCollection<OrderAuditLogEntity> _orderAuditLogs;
		private EntityCollection<OrderAuthorisationEntity> _orderAuthorisations;
		private EntityCollection<OrderNoteEntity> _orderNotes;
		/// <summary>
		/// The trailing underscore separates this second relation to OrderNoteEntity from
		/// _orderNotes.
		/// </summary>
		private EntityCollection<OrderNoteEntity> _orderNotes_;
		private EntityCollection<SecuredUserRoleEntity> _securedUserRoles;
		private EntityCollection<UserAuditEventLogEntity> _userAuditEventLogs;
		private EntityCollection<UserIdExtEntity> _userIdExts;
		private EntityCollection<UserTaskRecipientEntity> _userTaskRecipients;
		private EntityCollection<FleetEntity> _fleets;
		private EntityCollection<InspectionEntity> _inspectionInspector;
		private EntityCollection<PosCharterHistoryEntity> _posCharterHistories;
		private EntityCollection<UserFleetEntity> _userFleets;
		private EntityCollection<VesselEntity> _contactForVesselPurchasing;
		private EntityCollection<VesselResponsibilityServiceEntity> _vesselResponsibilityServices;
		private EntityCollection<POSDigitalNoonVerificationResponseEntity> _pOSDigitalNoonVerificationResponses;
		/// <summary>
		/// From here to _vesVisitAuditLog are single related entities rather than collections, each
		/// holding at most one object.
		/// </summary>
		private CompanyEntity _company;
		/// <summary>
		/// A second CompanyEntity reference, distinguished from _company only by the trailing
		/// underscore.
		/// </summary>
		private CompanyEntity _company_;
		private DepartmentEntity _department;
		private FleetEntity _fleet;
		private DocManCloudFileEntity _docManCloudFile;
		private DocManCloudFileViewLogEntity _docManCloudFileViewLog;
		private DocManDetailEntity _docManDetail;
		private IncManAuditLogEntity _incManAuditLog;
		private IncManNotificationEntity _incManNotification;
		private IncManReportEntity _incManReport;
		private IncManReportEntity _incManReport1;
		private FindingActionEntity _findingAction;
		private InspectionEntity _inspection;
		private PosetahistoryEntity _posetahistory;
		private VesVisitAuditLogEntity _vesVisitAuditLog;
		/// <summary>
		/// Static, so these custom property tables are shared by every UserDetailEntity and are set
		/// once by the static constructor instead of per instance.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// Maps each field name to that field's own name-value table of custom properties.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// Initialised at declaration, so every instance gets its own empty, non-null rule table
		/// before any constructor body runs.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		
		/// <summary>Retrieves the value of the virtual field 'UserOfficeDetail'.<br/>
		/// </summary>
		/// <returns>System.String. If the virtual field couldn't be retrieved/has no value, it will return an empty string</returns>
		/// <remarks>The field containing the value is null by default. It will only be filled with a value if the user of the framework specifically sets the field
		/// or/and uses a procedure which fills it</remarks>
		public string UserOfficeDetail
		{
			// The field is addressed by its position in UserDetailFieldIndex, so the enum's order
			// must match the entity's field order; the cast to string accepts null as well as a
			// string.
			get { return (string)GetValue((int)UserDetailFieldIndex.UserOfficeDetail, true); }
			// Writes through the base class's SetValue with the same field index used by the
			// getter, so both directions address one stored slot.
			set	{ SetValue((int)UserDetailFieldIndex.UserOfficeDetail, value, true); }
		}

		/// <summary>
		/// Runs once per type, before the first instance is made or a static member is used, so the
		/// shared custom property tables exist before any constructor needs them.
		/// </summary>
		static UserDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor </summary>
		public UserDetailEntity():base("UserDetailEntity")
		{
			// Neither a validator nor a fields object is supplied, so both arguments are null.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public UserDetailEntity(IEntityFields2 fields):base("UserDetailEntity")
		{
			// Uses the caller's fields object; no validator is supplied, so that argument is null.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserDetailEntity</param>
		public UserDetailEntity(IValidator validator):base("UserDetailEntity")
		{
			// Attaches the caller's validator; no fields object is supplied, so that argument is
			// null.
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="usrId">PK value for UserDetail which data should be fetched into this UserDetail object</param>
		public UserDetailEntity(System.String usrId):base("UserDetailEntity")
		{
			// Same initialisation as the parameterless constructor; the primary key is assigned
			// only once it has finished.
			InitClassEmpty(null, null);
			// Only the key value is set here; this constructor itself runs no query, so any fetch
			// into the object must happen as a separate step.
			this.UsrId = usrId;
		}

		/// <summary> CTor</summary>
		/// <param name="usrId">PK value for UserDetail which data should be fetched into this UserDetail object</param>
		/// <param name="validator">The custom validator object for this UserDetailEntity</param>
		public UserDetailEntity(System.String usrId, IValidator validator):base("UserDetailEntity")
		{
			// Combines the validator constructor with the key constructor: initialisation uses the
			// given validator, then the key is assigned.
			InitClassEmpty(validator, null);
			// As in the single-argument key constructor, UsrId is set only after InitClassEmpty
			// has run.
			this.UsrId = usrId;
		}
	}
}
