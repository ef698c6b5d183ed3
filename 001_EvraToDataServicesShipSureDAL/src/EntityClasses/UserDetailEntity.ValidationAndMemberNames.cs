///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated on: 22-10-2025 08:54:58
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.11
//////////////////////////////////////////////////////////////
using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using Microsoft.Practices.ServiceLocation;
using System.ComponentModel.DataAnnotations;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserDetail'.<br/><br/></summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary>All names of properties of entity 'UserDetail'. These are used internally for various performance-related and other internal purposes.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name Company_</summary>
			public static readonly string Company_ = "Company_";
			/// <summary>Member name Department</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name Fleet</summary>
			public static readonly string Fleet = "Fleet";
			/// <summary>Member name GeneralLedgerAuditLogs</summary>
			public static readonly string GeneralLedgerAuditLogs = "GeneralLedgerAuditLogs";
			/// <summary>Member name GeneralLedgerMemosReceiver</summary>
			public static readonly string GeneralLedgerMemosReceiver = "GeneralLedgerMemosReceiver";
			/// <summary>Member name GeneralLedgerMemosSender</summary>
			public static readonly string GeneralLedgerMemosSender = "GeneralLedgerMemosSender";
			/// <summary>Member name GeneralLedgerNotes</summary>
			public static readonly string GeneralLedgerNotes = "GeneralLedgerNotes";
			/// <summary>Member name GeneralLedgerNotes1</summary>
			public static readonly string GeneralLedgerNotes1 = "GeneralLedgerNotes1";
			/// <summary>Member name GeneralLedgerTransactionUpdatedBy</summary>
			public static readonly string GeneralLedgerTransactionUpdatedBy = "GeneralLedgerTransactionUpdatedBy";
			/// <summary>Member name GeneralLedgerTransactionsCreatedBy</summary>
			public static readonly string GeneralLedgerTransactionsCreatedBy = "GeneralLedgerTransactionsCreatedBy";
			/// <summary>Member name InvoiceBasicServiceItemUpdatedBy</summary>
			public static readonly string InvoiceBasicServiceItemUpdatedBy = "InvoiceBasicServiceItemUpdatedBy";
			/// <summary>Member name InvoiceDocuments</summary>
			public static readonly string InvoiceDocuments = "InvoiceDocuments";
			/// <summary>Member name InvoiceHeader</summary>
			public static readonly string InvoiceHeader = "InvoiceHeader";
			/// <summary>Member name InvoiceMemosFromUser</summary>
			public static readonly string InvoiceMemosFromUser = "InvoiceMemosFromUser";
			/// <summary>Member name InvoiceMemosToUser</summary>
			public static readonly string InvoiceMemosToUser = "InvoiceMemosToUser";
			/// <summary>Member name InvoiceTemporaryMemos</summary>
			public static readonly string InvoiceTemporaryMemos = "InvoiceTemporaryMemos";
			/// <summary>Member name InvoiceTemporaryMemos1</summary>
			public static readonly string InvoiceTemporaryMemos1 = "InvoiceTemporaryMemos1";
			/// <summary>Member name InvoiceTemporaryMemos2</summary>
			public static readonly string InvoiceTemporaryMemos2 = "InvoiceTemporaryMemos2";
			/// <summary>Member name VesInvHeaderMemos</summary>
			public static readonly string VesInvHeaderMemos = "VesInvHeaderMemos";
			/// <summary>Member name VesInvHeaderMemos1</summary>
			public static readonly string VesInvHeaderMemos1 = "VesInvHeaderMemos1";
			/// <summary>Member name ApsUsers</summary>
			public static readonly string ApsUsers = "ApsUsers";
			/// <summary>Member name BudgetAuditLogs</summary>
			public static readonly string BudgetAuditLogs = "BudgetAuditLogs";
			/// <summary>Member name CloudDocument</summary>
			public static readonly string CloudDocument = "CloudDocument";
			/// <summary>Member name CmpAuditLog</summary>
			public static readonly string CmpAuditLog = "CmpAuditLog";
			/// <summary>Member name UserVettingCategories</summary>
			public static readonly string UserVettingCategories = "UserVettingCategories";
			/// <summary>Member name VettingTemplates</summary>
			public static readonly string VettingTemplates = "VettingTemplates";
			/// <summary>Member name CmoUserVesselFleetEntities</summary>
			public static readonly string CmoUserVesselFleetEntities = "CmoUserVesselFleetEntities";
			/// <summary>Member name CrewAppraisals</summary>
			public static readonly string CrewAppraisals = "CrewAppraisals";
			/// <summary>Member name CrewArchiveDocument</summary>
			public static readonly string CrewArchiveDocument = "CrewArchiveDocument";
			/// <summary>Member name CrewAvailabilityNotification</summary>
			public static readonly string CrewAvailabilityNotification = "CrewAvailabilityNotification";
			/// <summary>Member name CrewClientUserMaps</summary>
			public static readonly string CrewClientUserMaps = "CrewClientUserMaps";
			/// <summary>Member name CrewContactHistory</summary>
			public static readonly string CrewContactHistory = "CrewContactHistory";
			/// <summary>Member name CrewContactHistoryUpdatedBy</summary>
			public static readonly string CrewContactHistoryUpdatedBy = "CrewContactHistoryUpdatedBy";
			/// <summary>Member name CrewContactsScheduleds</summary>
			public static readonly string CrewContactsScheduleds = "CrewContactsScheduleds";
			/// <summary>Member name CrewContactsScheduledsAssignedUser</summary>
			public static readonly string CrewContactsScheduledsAssignedUser = "CrewContactsScheduledsAssignedUser";
			/// <summary>Member name CrewContractSigningManagers</summary>
			public static readonly string CrewContractSigningManagers = "CrewContractSigningManagers";
			/// <summary>Member name CrewIncompatibleOffices</summary>
			public static readonly string CrewIncompatibleOffices = "CrewIncompatibleOffices";
			/// <summary>Member name CrewLineup</summary>
			public static readonly string CrewLineup = "CrewLineup";
			/// <summary>Member name CrewLineupOwner</summary>
			public static readonly string CrewLineupOwner = "CrewLineupOwner";
			/// <summary>Member name CrewOptimiserRequests</summary>
			public static readonly string CrewOptimiserRequests = "CrewOptimiserRequests";
			/// <summary>Member name CrewPersonalNoteUpdatedBy</summary>
			public static readonly string CrewPersonalNoteUpdatedBy = "CrewPersonalNoteUpdatedBy";
			/// <summary>Member name CrewPlanningHistory</summary>
			public static readonly string CrewPlanningHistory = "CrewPlanningHistory";
			/// <summary>Member name CrewServiceEventCreatedBy</summary>
			public static readonly string CrewServiceEventCreatedBy = "CrewServiceEventCreatedBy";
			/// <summary>Member name CrewWorkingLists</summary>
			public static readonly string CrewWorkingLists = "CrewWorkingLists";
			/// <summary>Member name CrwHobReports</summary>
			public static readonly string CrwHobReports = "CrwHobReports";
			/// <summary>Member name UserCrewTrackers</summary>
			public static readonly string UserCrewTrackers = "UserCrewTrackers";
			/// <summary>Member name CRWOBCrewObjectivesHistories</summary>
			public static readonly string CRWOBCrewObjectivesHistories = "CRWOBCrewObjectivesHistories";
			/// <summary>Member name CRWOBJoiningBriefs</summary>
			public static readonly string CRWOBJoiningBriefs = "CRWOBJoiningBriefs";
			/// <summary>Member name CurrencyHistory</summary>
			public static readonly string CurrencyHistory = "CurrencyHistory";
			/// <summary>Member name CurrencyHistoryCreatedBy</summary>
			public static readonly string CurrencyHistoryCreatedBy = "CurrencyHistoryCreatedBy";
			/// <summary>Member name CurrencyHistories</summary>
			public static readonly string CurrencyHistories = "CurrencyHistories";
			/// <summary>Member name CloudEntityScannedDownloadLogs</summary>
			public static readonly string CloudEntityScannedDownloadLogs = "CloudEntityScannedDownloadLogs";
			/// <summary>Member name DocManCloudFileComments</summary>
			public static readonly string DocManCloudFileComments = "DocManCloudFileComments";
			/// <summary>Member name DocManCloudFileComments1</summary>
			public static readonly string DocManCloudFileComments1 = "DocManCloudFileComments1";
			/// <summary>Member name DocManCloudFileRequestLogs</summary>
			public static readonly string DocManCloudFileRequestLogs = "DocManCloudFileRequestLogs";
			/// <summary>Member name DocManCloudFileViewLogs</summary>
			public static readonly string DocManCloudFileViewLogs = "DocManCloudFileViewLogs";
			/// <summary>Member name DocManDetailsSubscriptionLogs</summary>
			public static readonly string DocManDetailsSubscriptionLogs = "DocManDetailsSubscriptionLogs";
			/// <summary>Member name VesDrillCampaignMaintainersUpdatedBy</summary>
			public static readonly string VesDrillCampaignMaintainersUpdatedBy = "VesDrillCampaignMaintainersUpdatedBy";
			/// <summary>Member name ElbLogBookRemarks</summary>
			public static readonly string ElbLogBookRemarks = "ElbLogBookRemarks";
			/// <summary>Member name RenteviaDetails</summary>
			public static readonly string RenteviaDetails = "RenteviaDetails";
			/// <summary>Member name VesInspectionOfficeReviewers</summary>
			public static readonly string VesInspectionOfficeReviewers = "VesInspectionOfficeReviewers";
			/// <summary>Member name MocTaskBreakDowns</summary>
			public static readonly string MocTaskBreakDowns = "MocTaskBreakDowns";
			/// <summary>Member name PrlCrewArs</summary>
			public static readonly string PrlCrewArs = "PrlCrewArs";
			/// <summary>Member name PrlPayscaleTemplates</summary>
			public static readonly string PrlPayscaleTemplates = "PrlPayscaleTemplates";
			/// <summary>Member name PPMLandingFormDetails</summary>
			public static readonly string PPMLandingFormDetails = "PPMLandingFormDetails";
			/// <summary>Member name PTOMRoleUsers</summary>
			public static readonly string PTOMRoleUsers = "PTOMRoleUsers";
			/// <summary>Member name OrderAuditLogs</summary>
			public static readonly string OrderAuditLogs = "OrderAuditLogs";
			/// <summary>Member name OrderAuthorisations</summary>
			public static readonly string OrderAuthorisations = "OrderAuthorisations";
			/// <summary>Member name OrderNotes</summary>
			public static readonly string OrderNotes = "OrderNotes";
			/// <summary>Member name OrderNotes_</summary>
			public static readonly string OrderNotes_ = "OrderNotes_";
			/// <summary>Member name SecuredUserRoles</summary>
			public static readonly string SecuredUserRoles = "SecuredUserRoles";
			/// <summary>Member name UserAuditEventLogs</summary>
			public static readonly string UserAuditEventLogs = "UserAuditEventLogs";
			/// <summary>Member name UserIdExts</summary>
			public static readonly string UserIdExts = "UserIdExts";
			/// <summary>Member name UserTaskRecipients</summary>
			public static readonly string UserTaskRecipients = "UserTaskRecipients";
			/// <summary>Member name Fleets</summary>
			public static readonly string Fleets = "Fleets";
			/// <summary>Member name InspectionInspector</summary>
			public static readonly string InspectionInspector = "InspectionInspector";
			/// <summary>Member name PosCharterHistories</summary>
			public static readonly string PosCharterHistories = "PosCharterHistories";
			/// <summary>Member name UserFleets</summary>
			public static readonly string UserFleets = "UserFleets";
			/// <summary>Member name ContactForVesselPurchasing</summary>
			public static readonly string ContactForVesselPurchasing = "ContactForVesselPurchasing";
			/// <summary>Member name VesselResponsibilityServices</summary>
			public static readonly string VesselResponsibilityServices = "VesselResponsibilityServices";
			/// <summary>Member name POSDigitalNoonVerificationResponses</summary>
			public static readonly string POSDigitalNoonVerificationResponses = "POSDigitalNoonVerificationResponses";
			/// <summary>Member name DocManCloudFile</summary>
			public static readonly string DocManCloudFile = "DocManCloudFile";
			/// <summary>Member name DocManCloudFileViewLog</summary>
			public static readonly string DocManCloudFileViewLog = "DocManCloudFileViewLog";
			/// <summary>Member name DocManDetail</summary>
			public static readonly string DocManDetail = "DocManDetail";
			/// <summary>Member name IncManAuditLog</summary>
			public static readonly string IncManAuditLog = "IncManAuditLog";
			/// <summary>Member name IncManNotification</summary>
			public static readonly string IncManNotification = "IncManNotification";
			/// <summary>Member name IncManReport</summary>
			public static readonly string IncManReport = "IncManReport";
			/// <summary>Member name IncManReport1</summary>
			public static readonly string IncManReport1 = "IncManReport1";
			/// <summary>Member name FindingAction</summary>
			public static readonly string FindingAction = "FindingAction";
			/// <summary>Member name Inspection</summary>
			public static readonly string Inspection = "Inspection";
			/// <summary>Member name Posetahistory</summary>
			public static readonly string Posetahistory = "Posetahistory";
			/// <summary>Member name VesVisitAuditLog</summary>
			public static readonly string VesVisitAuditLog = "VesVisitAuditLog";
		}

		#region Validation
		/// <summary> Raised when the validity of the entity changes.</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Indicates if the entity is valid against the dictionary validation rules
		/// </summary>
		public bool IsValidEntity
		{
		    get { return _isValid; }
		    set
		    {
		        // The event fires only on a real change. Setting the same value twice raises
		        // nothing.
		        if (_isValid == value)
		        {
		            return;
		        }

		        _isValid = value;

		        // The handler is copied to a local first, so a subscriber removed on another
		        // thread between the null check and the call cannot cause a null reference.
		        var handler = ValidationChanged;
		        if (handler != null)
		        {
		            handler(this, EventArgs.Empty);
		        }
		    }
		}

		/// <summary>
		/// Perform validationrules against this entity to determine if it is a valid entity, if not, add validationerrors to the entityfields in question
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
		    // Every rule is a function that returns an error text, where null or empty means it
		    // passed. A failing rule adds an error to its field, keyed by the rule's key, and
		    // raises PropertyChanged so bound views show the error.
		    foreach (var validationRule in _validationRules)
		    {
		        var result = validationRule.Value();
		        // Passing rules never clear an existing field error. Errors added earlier stay in
		        // place, and the validity check below still sees them.
		        if(string.IsNullOrEmpty(result)) continue;

		        this.SetEntityFieldError(validationRule.Key, result, false);
		        OnPropertyChanged(validationRule.Key);
		    }

		    // Validity is taken from the whole error collection, not only from this run. Errors
		    // set through SetRelatedEntityFieldError or by an earlier call therefore also make the
		    // entity invalid.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
		    return IsValidEntity;
		}

		/// <summary>
		/// The Entity is saving, set the audit fields like CreatedOn/CreatedBy/UpdatedOn/UpdatedBy if applicable. No need to for the user to set it.
		/// </summary>
		private void SetAuditFields()
		{
		    // The context user service must be registered in the service locator, or every
		    // non-bypassed save throws here.
		    var contextUser = ServiceLocator.Current.GetInstance<IContextUserService>();
		    // Audit fields are matched by name suffix, so any field whose name ends in CreatedBy,
		    // CreatedOn, UpdatedBy or UpdatedOn is stamped. That includes prefixed names, so a
		    // field such as XCreatedOn is stamped too.
		    var fields  = Fields.GetFieldNames();
		    foreach (var fieldName in fields)
		    {
		        // Created fields are written only on the first save. Updated fields are written on
		        // every save, including the first, so a new record gets matching created and
		        // updated stamps.
		        if(this.IsNew)
		        {
		            if (fieldName.EndsWith("CreatedBy"))
		            {
		                // When the current user has no UserId, the CreatedBy field keeps whatever
		                // value it already had instead of being cleared.
		                if (contextUser.GetCurrentUser().UserId != null)
		                    Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
		            }
		            if (fieldName.EndsWith("CreatedOn"))
		                Fields[fieldName].CurrentValue = DateTime.Now;
		        }
		
		        if (fieldName.EndsWith("UpdatedBy"))
		        {
		            // As with CreatedBy, a null UserId leaves UpdatedBy unchanged, so the previous
		            // editor stays recorded.
		            if (contextUser.GetCurrentUser().UserId != null)
		                Fields[fieldName].CurrentValue = contextUser.GetCurrentUser().UserId;
		        }
		
		        if (fieldName.EndsWith("UpdatedOn"))
		            Fields[fieldName].CurrentValue = DateTime.Now;
		    }
		}
		#endregion

		#region InNamespaceMappingCustomizations

		/// <summary>
		/// To be set if for saving/updating no audit trails should be added. The audit fields are then not set (SetAuditFields Method)
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Will be called before the sae/update took place. Use this for further field validation/aggregation etc
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
		    base.OnBeforeEntitySave();

		    // Audit stamping is skipped only when ByPassAutoAuditing is set. Validation and key
		    // generation still run either way.
		    if (!ByPassAutoAuditing)
		        SetAuditFields();

		    // Validation runs after the audit fields are set, so any rule that checks CreatedBy,
		    // UpdatedOn and the like sees the values that will be saved. If the two steps are
		    // swapped, those rules see stale values.
		    if (!ValidateThis())
		    {
		        var message = new StringBuilder();
		        // With no per-field error dictionary, the exception still goes out, but with only
		        // the header text.
		        if (DataErrorInfoErrorsPerField != null)
		        {
		            foreach (var pair in DataErrorInfoErrorsPerField)
		            {
		                message.Append(Environment.NewLine);
		                message.Append(pair.Value);
		            }
		        }

		        // Throwing here aborts the save. The message lists each field error on its own
		        // line, so with two failing fields the text holds the header, a newline, and then
		        // two lines, each starting with a newline.
		        throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " 
		            + Environment.NewLine + message, this);
		    }

		    // Only new entities get a generated key. The key is filled only when there is exactly
		    // one string primary key field with no value yet, and the generator accepts this
		    // entity as a standard identifier. Integer keys and composite keys are left as they
		    // are, and so is a key the caller already supplied.
		    if (IsNew)
		    {
		        //Generate PK created By identity
		        if (PrimaryKeyFields.Count == 1)
		        {
		            //We check the type, do not generate ident for int type. The LLBLGen creates dynamic queries
		            //so keys like 123456789 cannot be used as identities
		            if (PrimaryKeyFields[0].DataType == typeof(string))
		            {
		                // A caller-set key is never overwritten. An empty string is not null, so
		                // an empty key passes through unchanged and no key is generated for it.
		                if (PrimaryKeyFields[0].CurrentValue == null)
		                {
		                    // The generator is resolved from the service locator at save time. It
		                    // must be registered, or resolution fails while the save is in
		                    // progress.
		                    var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
		                    // The generator decides whether this entity's key follows the standard
		                    // text format. When it returns false, the key stays null and the save
		                    // continues without one.
		                    if (pkGenerator.IsEvraToStandardIdentifier(this))
		                    {
		                        var primaryKey = pkGenerator.GeneratePrimaryKey(this);
		                        PrimaryKeyFields[0].CurrentValue = primaryKey;
		                    }
		                }
		            }
		        }
		    }
		}
		#endregion


        #region Custom Mode Specific Properties

        /// <summary>
        /// Set the error on this entity (via DataErrorInfo). The error is set on the fieldname when the fieldname parameter is set with a non empty / non null value
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Errors set this way count toward IsValidEntity on the next ValidateThis, so they can
            // block the save even though no rule produced them.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #endregion


        #region Class Property Declarations




		/// <summary>Gets / sets related entity of type 'VesVisitAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]

		public virtual VesVisitAuditLogEntity VesVisitAuditLog
		{
			get { return _vesVisitAuditLog; }
			set
			{
				// During deserialization the normal setter path is skipped. Only the sync setup
				// runs, and the back-reference is attached through the deserialization helper.
				if(base.IsDeserializing)
				{
					SetupSyncVesVisitAuditLog(value);
					// This is required in deserialization cases to setup the related entity on this entity. Normally, this is done in the set
					// part of the VesVisitAuditLog property but that one isn't executed during deserialization.
					base.CallSetRelatedEntityDuringDeserialization(value, "UserDetail");
				}
				else
				{
					if(value==null)
					{
						// PropertyChanged is raised only if a related entity was actually removed.
						// Setting null when already null stays silent.
						bool raisePropertyChanged = (_vesVisitAuditLog!=null);
						DesetupSyncVesVisitAuditLog(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("VesVisitAuditLog");
						}
					}
					else
					{
						// Assigning the same instance again does nothing, which avoids re-running
						// the sync and the back-reference set.
						if(_vesVisitAuditLog != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail");
							SetupSyncVesVisitAuditLog(value);
						}
					}
				}
			}
		}
		#endregion

		#region ORM related overrides
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <inheritdoc/>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}
		/// <inheritdoc/>
		[XmlIgnore]
		[Browsable(false)]
		protected override int LLBLGenProEntityTypeValue 
		{
			// This number identifies the entity type to the ORM and must stay the same as the
			// value used in the generated factory and type enumeration.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity; }
		}
		// __LLBLGENPRO_USER_CODE_REGION_START ORMEntityOverrides2
		/// <summary>Will be raised when the entity is fully Initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
