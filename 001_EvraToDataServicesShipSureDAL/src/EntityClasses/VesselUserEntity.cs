/*
 * Represents one row of the VesselUser table as an LLBLGen Pro adapter entity, linking it to many
 * child collections and to three parents: Company, Department and Fleet. The two SetUserDetail
 * overloads copy a UserDetailMain request onto the row's fields and stamp it with the current
 * context user and time; they differ only in how the password is stored. Every constructor goes
 * through InitClassEmpty. The deserialization constructor restores the related collections and
 * parent references and re-attaches their AfterSave handlers. The protected overrides let the
 * framework, by field index or by property-name string, drop stale parent references, attach
 * related entities during data-binding and look up the relation behind a navigation property.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.ComponentModel;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.Contracts.Custom.Security;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselUser'.<br/><br/></summary>
	public partial class VesselUserEntity : CommonEntityBase
	{
		/// <summary>
		/// This memo type has two collections because two foreign keys point at this user.
		/// GetRelationsForField maps this one to VhmFromUserId and _vesInvHeaderMemos1 to
		/// VhmToUserId.
		/// </summary>
		private EntityCollection<VesInvHeaderMemoEntity> _vesInvHeaderMemos;
		private EntityCollection<VesInvHeaderMemoEntity> _vesInvHeaderMemos1;
		private EntityCollection<ApsUserEntity> _apsUsers;
		private EntityCollection<UserVettingCategoryEntity> _userVettingCategories;
		private EntityCollection<VettingTemplateEntity> _vettingTemplates;
		private EntityCollection<CrewClientUserMapEntity> _crewClientUserMaps;
		private EntityCollection<CrewIncompatibleOfficeEntity> _crewIncompatibleOffices;
		private EntityCollection<CrewOptimiserRequestEntity> _crewOptimiserRequests;
		private EntityCollection<CrwHobReportEntity> _crwHobReports;
		private EntityCollection<CRWOBCrewObjectivesHistoryEntity> _cRWOBCrewObjectivesHistories;
		private EntityCollection<CRWOBJoiningBriefEntity> _cRWOBJoiningBriefs;
		private EntityCollection<CloudEntityScannedDownloadLogEntity> _cloudEntityScannedDownloadLogs;
		private EntityCollection<DocManCloudFileCommentEntity> _docManCloudFileComments;
		/// <summary>
		/// The second comment collection follows the UsrId foreign key, while
		/// _docManCloudFileComments follows DmcAcceptedBy, as shown in GetRelationsForField.
		/// </summary>
		private EntityCollection<DocManCloudFileCommentEntity> _docManCloudFileComments1;
		private EntityCollection<DocManCloudFileRequestLogEntity> _docManCloudFileRequestLogs;
		private EntityCollection<DocManCloudFileViewLogEntity> _docManCloudFileViewLogs;
		private EntityCollection<DocManDetailsSubscriptionLogEntity> _docManDetailsSubscriptionLogs;
		private EntityCollection<VesInspectionOfficeReviewerEntity> _vesInspectionOfficeReviewers;
		private EntityCollection<MocTaskBreakDownEntity> _mocTaskBreakDowns;
		private EntityCollection<PrlCrewArEntity> _prlCrewArs;
		private EntityCollection<PPMLandingFormDetailEntity> _pPMLandingFormDetails;
		/// <summary>
		/// Unlike the other collection fields, this one is named after the relation pair rather
		/// than pluralised, and the same name is used as its property-name key in
		/// SetRelatedEntityProperty and GetRelationsForField.
		/// </summary>
		private EntityCollection<SecuredUserRoleEntity> _securedUserRoleVesselUser;
		private EntityCollection<UserAuditEventLogEntity> _userAuditEventLogs;
		private EntityCollection<UserIdExtEntity> _userIdExts;
		private EntityCollection<InspectionEntity> _inspections;
		private EntityCollection<POSDigitalNoonVerificationResponseEntity> _pOSDigitalNoonVerificationResponses;
		/// <summary>
		/// These three are single parent references, not collections. Changing CmpId, DepId or
		/// FltId desynchronises them in PerformDesyncSetupFKFieldChange, and after deserialization
		/// each non-null one gets OnEntityAfterSave attached.
		/// </summary>
		private CompanyEntity _company;
		private DepartmentEntity _department;
		private FleetEntity _fleet;
		/// <summary>
		/// Static dictionaries shared by all instances, filled once by the static constructor
		/// through SetupCustomPropertyHashtables.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary>
		/// Sets the user detail.
		/// </summary>
		/// <param name="requestedUserDetails"></param>
		/// <param name="hashedPassword"></param>
		/// <param name="salt"></param>
		public void SetUserDetail(UserDetailMain requestedUserDetails, string hashedPassword, string salt)
		{
			// The context user is resolved before any field is written. If resolution throws, the
			// entity is left unchanged. If it returns null, the audit user is written as an empty
			// string further down.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var user = contextUserService.GetCurrentUser();

			// Office, site and department values are copied as given, nulls included. DepId is a
			// foreign key, so assigning a different value makes PerformDesyncSetupFKFieldChange
			// drop a loaded Department.
			this.UsrOffice = requestedUserDetails.OfficeId;
			this.SitId = requestedUserDetails.SiteId;
			this.SitLocCode = requestedUserDetails.SiteLocCode;
			this.DepId = requestedUserDetails.DepId;
			
			this.UsrDisplayName = requestedUserDetails.DisplayName;
			this.UsrForename = requestedUserDetails.FirstName;
			this.UsrSurname = requestedUserDetails.LastName;
			this.UsrTitle = requestedUserDetails.Title;
			this.UsrEmail = requestedUserDetails.EmailId;
			// Both UsrPcn and UsrLoginid receive the same LoginIdOrPCN value, so the two columns
			// always match after this call.
			this.UsrPcn = requestedUserDetails.LoginIdOrPCN;
			this.UsrLoginid = requestedUserDetails.LoginIdOrPCN;
			this.UsrProfType = requestedUserDetails.UserProfileType;

			// below fields are required for login, set it to respective value (do not set to null)
			this.UsrSecAdmin = 0;
			// Local server time from DateTime.Now, not UTC.
			this.UsrUpdatedOn = DateTime.Now;
			// Uses an empty string rather than null when there is no context user, which keeps to
			// the not-null rule stated above.
			this.UsrUpdatedBy = user != null ? user.UserId : string.Empty;
			// This fixed value is written on every call and overwrites whatever the row held
			// before.
			this.UsrInetViewer = "actx";
			this.UsrDeleted = false;
			// Set to true unconditionally, so updating an existing user through this method also
			// marks it this way.
			this.UsrNewId = true;

			// A null, empty or whitespace ClientId, for example "  ", leaves the current CmpId
			// untouched. Any other value replaces it, and because CmpId is a foreign key the
			// loaded Company is desynchronised if the key differs.
			if (!string.IsNullOrWhiteSpace(requestedUserDetails.ClientId))
			{
				CmpId = requestedUserDetails.ClientId;
			}

			//Decrypted password should not be stored in vessel users table.
			this.UsrSecurityKey = salt;
			// This overload writes only the salt and hash and never touches UsrPassword, so any
			// value already held there stays as it was.
			this.UsrUserPasswordHashed = hashedPassword;
		}

		/// <summary>
		/// Sets the user detail for migration.
		/// </summary>
		/// <param name="requestedUserDetails"></param>
		/// <param name="password"></param>
		public void SetUserDetail(UserDetailMain requestedUserDetails, string password)
		{
			// Mirrors the first overload field for field, including the audit stamping and the
			// ClientId rule. Only the password handling differs.
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			var user = contextUserService.GetCurrentUser();

			UsrOffice = requestedUserDetails.OfficeId;
			SitId = requestedUserDetails.SiteId;
			SitLocCode = requestedUserDetails.SiteLocCode;
			DepId = requestedUserDetails.DepId;

			UsrDisplayName = requestedUserDetails.DisplayName;
			UsrForename = requestedUserDetails.FirstName;
			UsrSurname = requestedUserDetails.LastName;
			UsrTitle = requestedUserDetails.Title;
			UsrEmail = requestedUserDetails.EmailId;
			UsrPcn = requestedUserDetails.LoginIdOrPCN;
			UsrLoginid = requestedUserDetails.LoginIdOrPCN;
			UsrProfType = requestedUserDetails.UserProfileType;

			UsrSecAdmin = 0;
			UsrUpdatedOn = DateTime.Now;
			UsrUpdatedBy = user != null ? user.UserId : string.Empty;
			UsrInetViewer = "actx";
			UsrDeleted = false;
			UsrNewId = true;

			if (!string.IsNullOrWhiteSpace(requestedUserDetails.ClientId))
			{
				CmpId = requestedUserDetails.ClientId;
			}

			// A blank password keeps the existing UsrPassword. A non-blank one is stored exactly
			// as passed, and UsrSecurityKey and UsrUserPasswordHashed are not written by this
			// overload.
			if (!string.IsNullOrWhiteSpace(password))
			{
				UsrPassword = password;
			}
		}

		/// <summary>
		/// Clears both site columns together so that the site id and location code never disagree.
		/// </summary>
		public void UpdateUserSiteIdWhileSigningOff()
		{
			SitId = null;
			SitLocCode = null;
		}

		/// <summary>
		/// Sets the site pair together with no checks, so nulls or a mismatched pair are stored as
		/// given.
		/// </summary>
		public void UpdateRejoinCrewDetail(string siteId, string siteLocationCode)
		{
			SitId = siteId;
			SitLocCode = siteLocationCode;
		}

		/// <summary>
		/// Map from a key string to a function that yields a message. It starts empty, and the
		/// deserialization constructor assigns a new empty map as well.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesselUserEntity()
		{
			// Runs once per type before the first instance is created or any static member is
			// used, so the shared property dictionaries are ready for every constructor.
			SetupCustomPropertyHashtables();
		}
		/// <summary> CTor</summary>
		public VesselUserEntity():base("VesselUserEntity")
		{
			// All public constructors route through InitClassEmpty. Only the validator and fields
			// arguments vary, and null means none was given.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesselUserEntity(IEntityFields2 fields):base("VesselUserEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesselUserEntity</param>
		public VesselUserEntity(IValidator validator):base("VesselUserEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="usrId">PK value for VesselUser which data should be fetched into this VesselUser object</param>
		public VesselUserEntity(System.String usrId):base("VesselUserEntity")
		{
			InitClassEmpty(null, null);
			// Only records the primary key after initialisation. Nothing in this constructor reads
			// from the database.
			this.UsrId = usrId;
		}

		/// <summary> CTor</summary>
		/// <param name="usrId">PK value for VesselUser which data should be fetched into this VesselUser object</param>
		/// <param name="validator">The custom validator object for this VesselUserEntity</param>
		public VesselUserEntity(System.String usrId, IValidator validator):base("VesselUserEntity")
		{
			// Same as the key-only constructor, but passes the custom validator into
			// initialisation first.
			InitClassEmpty(validator, null);
			this.UsrId = usrId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselUserEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization can bypass the other constructors, so the rules map is set here too.
			_validationRules = new Dictionary<string, Func<string>>();

			// only perform these actions when deserialization is not for cloning.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each member is read by a key equal to its field name. The keys must stay
				// identical to the ones written at serialization time, because GetValue throws a
				// SerializationException for a missing name.
				this._vesInvHeaderMemos = (EntityCollection<VesInvHeaderMemoEntity>)info.GetValue("_vesInvHeaderMemos", typeof(EntityCollection<VesInvHeaderMemoEntity>));
				this._vesInvHeaderMemos1 = (EntityCollection<VesInvHeaderMemoEntity>)info.GetValue("_vesInvHeaderMemos1", typeof(EntityCollection<VesInvHeaderMemoEntity>));
				this._apsUsers = (EntityCollection<ApsUserEntity>)info.GetValue("_apsUsers", typeof(EntityCollection<ApsUserEntity>));
				this._userVettingCategories = (EntityCollection<UserVettingCategoryEntity>)info.GetValue("_userVettingCategories", typeof(EntityCollection<UserVettingCategoryEntity>));
				this._vettingTemplates = (EntityCollection<VettingTemplateEntity>)info.GetValue("_vettingTemplates", typeof(EntityCollection<VettingTemplateEntity>));
				this._crewClientUserMaps = (EntityCollection<CrewClientUserMapEntity>)info.GetValue("_crewClientUserMaps", typeof(EntityCollection<CrewClientUserMapEntity>));
				this._crewIncompatibleOffices = (EntityCollection<CrewIncompatibleOfficeEntity>)info.GetValue("_crewIncompatibleOffices", typeof(EntityCollection<CrewIncompatibleOfficeEntity>));
				this._crewOptimiserRequests = (EntityCollection<CrewOptimiserRequestEntity>)info.GetValue("_crewOptimiserRequests", typeof(EntityCollection<CrewOptimiserRequestEntity>));
				this._crwHobReports = (EntityCollection<CrwHobReportEntity>)info.GetValue("_crwHobReports", typeof(EntityCollection<CrwHobReportEntity>));
				this._cRWOBCrewObjectivesHistories = (EntityCollection<CRWOBCrewObjectivesHistoryEntity>)info.GetValue("_cRWOBCrewObjectivesHistories", typeof(EntityCollection<CRWOBCrewObjectivesHistoryEntity>));
				this._cRWOBJoiningBriefs = (EntityCollection<CRWOBJoiningBriefEntity>)info.GetValue("_cRWOBJoiningBriefs", typeof(EntityCollection<CRWOBJoiningBriefEntity>));
				this._cloudEntityScannedDownloadLogs = (EntityCollection<CloudEntityScannedDownloadLogEntity>)info.GetValue("_cloudEntityScannedDownloadLogs", typeof(EntityCollection<CloudEntityScannedDownloadLogEntity>));
				this._docManCloudFileComments = (EntityCollection<DocManCloudFileCommentEntity>)info.GetValue("_docManCloudFileComments", typeof(EntityCollection<DocManCloudFileCommentEntity>));
				this._docManCloudFileComments1 = (EntityCollection<DocManCloudFileCommentEntity>)info.GetValue("_docManCloudFileComments1", typeof(EntityCollection<DocManCloudFileCommentEntity>));
				this._docManCloudFileRequestLogs = (EntityCollection<DocManCloudFileRequestLogEntity>)info.GetValue("_docManCloudFileRequestLogs", typeof(EntityCollection<DocManCloudFileRequestLogEntity>));
				this._docManCloudFileViewLogs = (EntityCollection<DocManCloudFileViewLogEntity>)info.GetValue("_docManCloudFileViewLogs", typeof(EntityCollection<DocManCloudFileViewLogEntity>));
				this._docManDetailsSubscriptionLogs = (EntityCollection<DocManDetailsSubscriptionLogEntity>)info.GetValue("_docManDetailsSubscriptionLogs", typeof(EntityCollection<DocManDetailsSubscriptionLogEntity>));
				this._vesInspectionOfficeReviewers = (EntityCollection<VesInspectionOfficeReviewerEntity>)info.GetValue("_vesInspectionOfficeReviewers", typeof(EntityCollection<VesInspectionOfficeReviewerEntity>));
				this._mocTaskBreakDowns = (EntityCollection<MocTaskBreakDownEntity>)info.GetValue("_mocTaskBreakDowns", typeof(EntityCollection<MocTaskBreakDownEntity>));
				this._prlCrewArs = (EntityCollection<PrlCrewArEntity>)info.GetValue("_prlCrewArs", typeof(EntityCollection<PrlCrewArEntity>));
				this._pPMLandingFormDetails = (EntityCollection<PPMLandingFormDetailEntity>)info.GetValue("_pPMLandingFormDetails", typeof(EntityCollection<PPMLandingFormDetailEntity>));
				this._securedUserRoleVesselUser = (EntityCollection<SecuredUserRoleEntity>)info.GetValue("_securedUserRoleVesselUser", typeof(EntityCollection<SecuredUserRoleEntity>));
				this._userAuditEventLogs = (EntityCollection<UserAuditEventLogEntity>)info.GetValue("_userAuditEventLogs", typeof(EntityCollection<UserAuditEventLogEntity>));
				this._userIdExts = (EntityCollection<UserIdExtEntity>)info.GetValue("_userIdExts", typeof(EntityCollection<UserIdExtEntity>));
				this._inspections = (EntityCollection<InspectionEntity>)info.GetValue("_inspections", typeof(EntityCollection<InspectionEntity>));
				this._pOSDigitalNoonVerificationResponses = (EntityCollection<POSDigitalNoonVerificationResponseEntity>)info.GetValue("_pOSDigitalNoonVerificationResponses", typeof(EntityCollection<POSDigitalNoonVerificationResponseEntity>));
				// Each parent is read first. Its AfterSave handler is then re-attached only if it
				// is non-null, because += on a null reference would throw.
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._fleet = (FleetEntity)info.GetValue("_fleet", typeof(FleetEntity));
				if(_fleet!=null)
				{
					_fleet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs after every related member has been restored, so the base fix-up sees the
				// complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field value has been changed. The entity related to the FK field is set to null if it's out-of-sync (FK is different), otherwise it's kept.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Maps a changed foreign-key field to the parent it points at. For example, a change
			// to FltId calls DesetupSyncFleet. Fields that are not foreign keys to these three
			// parents go to the base implementation.
			switch((VesselUserFieldIndex)fieldIndex)
			{
				case VesselUserFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case VesselUserFieldIndex.DepId:
					DesetupSyncDepartment(true, false);
					break;
				case VesselUserFieldIndex.FltId:
					DesetupSyncFleet(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property name must match a case label exactly, including the trailing 1 on the
			// second memo and comment collections. Parents are assigned through their property
			// setters, and collection members are added. An entity of the wrong type throws
			// InvalidCastException, and an unknown name is passed to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "Company":
					// Going through the Company property rather than the field lets the setter do
					// its own sync work for the parent reference.
					Company = (CompanyEntity)entity;
					break;
				case "Department":
					Department = (DepartmentEntity)entity;
					break;
				case "Fleet":
					Fleet = (FleetEntity)entity;
					break;
				case "VesInvHeaderMemos":
					// Adds through the collection property rather than the field, so the add goes
					// to the same collection the VesInvHeaderMemos property exposes.
					this.VesInvHeaderMemos.Add((VesInvHeaderMemoEntity)entity);
					break;
				case "VesInvHeaderMemos1":
					this.VesInvHeaderMemos1.Add((VesInvHeaderMemoEntity)entity);
					break;
				case "ApsUsers":
					this.ApsUsers.Add((ApsUserEntity)entity);
					break;
				case "UserVettingCategories":
					this.UserVettingCategories.Add((UserVettingCategoryEntity)entity);
					break;
				case "VettingTemplates":
					this.VettingTemplates.Add((VettingTemplateEntity)entity);
					break;
				case "CrewClientUserMaps":
					this.CrewClientUserMaps.Add((CrewClientUserMapEntity)entity);
					break;
				case "CrewIncompatibleOffices":
					this.CrewIncompatibleOffices.Add((CrewIncompatibleOfficeEntity)entity);
					break;
				case "CrewOptimiserRequests":
					this.CrewOptimiserRequests.Add((CrewOptimiserRequestEntity)entity);
					break;
				case "CrwHobReports":
					this.CrwHobReports.Add((CrwHobReportEntity)entity);
					break;
				case "CRWOBCrewObjectivesHistories":
					this.CRWOBCrewObjectivesHistories.Add((CRWOBCrewObjectivesHistoryEntity)entity);
					break;
				case "CRWOBJoiningBriefs":
					this.CRWOBJoiningBriefs.Add((CRWOBJoiningBriefEntity)entity);
					break;
				case "CloudEntityScannedDownloadLogs":
					this.CloudEntityScannedDownloadLogs.Add((CloudEntityScannedDownloadLogEntity)entity);
					break;
				case "DocManCloudFileComments":
					this.DocManCloudFileComments.Add((DocManCloudFileCommentEntity)entity);
					break;
				case "DocManCloudFileComments1":
					this.DocManCloudFileComments1.Add((DocManCloudFileCommentEntity)entity);
					break;
				case "DocManCloudFileRequestLogs":
					this.DocManCloudFileRequestLogs.Add((DocManCloudFileRequestLogEntity)entity);
					break;
				case "DocManCloudFileViewLogs":
					this.DocManCloudFileViewLogs.Add((DocManCloudFileViewLogEntity)entity);
					break;
				case "DocManDetailsSubscriptionLogs":
					this.DocManDetailsSubscriptionLogs.Add((DocManDetailsSubscriptionLogEntity)entity);
					break;
				case "VesInspectionOfficeReviewers":
					this.VesInspectionOfficeReviewers.Add((VesInspectionOfficeReviewerEntity)entity);
					break;
				case "MocTaskBreakDowns":
					this.MocTaskBreakDowns.Add((MocTaskBreakDownEntity)entity);
					break;
				case "PrlCrewArs":
					this.PrlCrewArs.Add((PrlCrewArEntity)entity);
					break;
				case "PPMLandingFormDetails":
					this.PPMLandingFormDetails.Add((PPMLandingFormDetailEntity)entity);
					break;
				case "SecuredUserRoleVesselUser":
					this.SecuredUserRoleVesselUser.Add((SecuredUserRoleEntity)entity);
					break;
				case "UserAuditEventLogs":
					this.UserAuditEventLogs.Add((UserAuditEventLogEntity)entity);
					break;
				case "UserIdExts":
					this.UserIdExts.Add((UserIdExtEntity)entity);
					break;
				case "Inspections":
					this.Inspections.Add((InspectionEntity)entity);
					break;
				case "POSDigitalNoonVerificationResponses":
					this.POSDigitalNoonVerificationResponses.Add((POSDigitalNoonVerificationResponseEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations of this entity, with the entity specified.</summary>
		/// <returns></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version so that tests can get the same relations without an
			// instance.
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations of this entity, with the entity specified. Static implementation for use with UnitTesting.</summary>
		/// <returns>RelationCollection with all the relations to the entity specified</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call. A known name adds exactly one relation, for
			// example "Inspections" adds InspectionEntityUsingUsrIdInspector. An unknown name
			// returns an empty collection instead of throwing.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					relations.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "Department":
					relations.Add(Relations.DepartmentEntityUsingDepId);
					break;
				case "Fleet":
					relations.Add(Relations.FleetEntityUsingFltId);
					break;
				case "VesInvHeaderMemos":
					// Same target type as the next case, but joined on the sender column;
					// VesInvHeaderMemos1 joins on VhmToUserId.
					relations.Add(Relations.VesInvHeaderMemoEntityUsingVhmFromUserId);
					break;
				case "VesInvHeaderMemos1":
					relations.Add(Relations.VesInvHeaderMemoEntityUsingVhmToUserId);
					break;
				case "ApsUsers":
					relations.Add(Relations.ApsUserEntityUsingUsrId);
					break;
				case "UserVettingCategories":
					relations.Add(Relations.UserVettingCategoryEntityUsingUsrId);
					break;
				case "VettingTemplates":
					relations.Add(Relations.VettingTemplateEntityUsingSubmittedBy);
					break;
				case "CrewClientUserMaps":
					relations.Add(Relations.CrewClientUserMapEntityUsingUsrId);
					break;
				case "CrewIncompatibleOffices":
					relations.Add(Relations.CrewIncompatibleOfficeEntityUsingUsrId);
					break;
				case "CrewOptimiserRequests":
					relations.Add(Relations.CrewOptimiserRequestEntityUsingUsrId);
					break;
				case "CrwHobReports":
					relations.Add(Relations.CrwHobReportEntityUsingUsrId);
					break;
				case "CRWOBCrewObjectivesHistories":
					relations.Add(Relations.CRWOBCrewObjectivesHistoryEntityUsingCohSupdtUsrId);
					break;
				case "CRWOBJoiningBriefs":
					relations.Add(Relations.CRWOBJoiningBriefEntityUsingCjbSupdtUsrId);
					break;
				case "CloudEntityScannedDownloadLogs":
					relations.Add(Relations.CloudEntityScannedDownloadLogEntityUsingUsrId);
					break;
				case "DocManCloudFileComments":
					// The first comment collection joins on DmcAcceptedBy, and
					// DocManCloudFileComments1 below joins on UsrId.
					relations.Add(Relations.DocManCloudFileCommentEntityUsingDmcAcceptedBy);
					break;
				case "DocManCloudFileComments1":
					relations.Add(Relations.DocManCloudFileCommentEntityUsingUsrId);
					break;
				case "DocManCloudFileRequestLogs":
					relations.Add(Relations.DocManCloudFileRequestLogEntityUsingUsrId);
					break;
				case "DocManCloudFileViewLogs":
					relations.Add(Relations.DocManCloudFileViewLogEntityUsingUsrId);
					break;
				case "DocManDetailsSubscriptionLogs":
					relations.Add(Relations.DocManDetailsSubscriptionLogEntityUsingUsrId);
					break;
				case "VesInspectionOfficeReviewers":
					relations.Add(Relations.VesInspectionOfficeReviewerEntityUsingUsrIdReviewer);
					break;
				case "MocTaskBreakDowns":
					relations.Add(Relations.MocTaskBreakDownEntityUsingUsrIdResponsible);
					break;
				case "PrlCrewArs":
					relations.Add(Relations.PrlCrewArEntityUsingConfirmedUsrId);
					break;
				case "PPMLandingFormDetails":
					relations.Add(Relations.PPMLandingFormDetailEntityUsingUsrIdAckByReceievingCompany);
					break;
				case "SecuredUserRoleVesselUser":
					relations.Add(Relations.SecuredUserRoleEntityUsingUsrId);
					break;
				case "UserAuditEventLogs":
					relations.Add(Relations.UserAuditEventLogEntityUsingUsrId);
					break;
				case "UserIdExts":
					relations.Add(Relations.UserIdExtEntityUsingUsrId);
					break;
				case "Inspections":
					relations.Add(Relations.InspectionEntityUsingUsrIdInspector);
					break;
				case "POSDigitalNoonVerificationResponses":
					relations.Add(Relations.POSDigitalNoonVerificationResponseEntityUsingUsrIdApprovedBy);
					break;
			}
			return relations;
		}
		

		/// <summary>Determines whether the relations of the entity have one-way relations pointing towards the entity or directional (so the relation only exists on this entity but not on the related entity)</summary>
		/// <returns>True if the relations of the entity have one-way relations pointing towards the entity or directional, otherwise false.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The switch has only a default branch, so the count stays 0 and the result is
			// whatever base.CheckOneWayRelations returns.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations>0) || base.CheckOneWayRelations(propertyName);
		}
	}
}
