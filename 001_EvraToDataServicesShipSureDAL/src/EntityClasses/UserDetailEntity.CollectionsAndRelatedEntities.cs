using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'UserDetail'.<br/><br/></summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'CRWOBJoiningBrief', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(CRWOBJoiningBriefEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefEntity> CRWOBJoiningBriefs
		{
			// The first argument names the navigator on CRWOBJoiningBriefEntity that points back
			// to this user. It must match that entity's property name exactly, or adding to this
			// list will not set the back reference. The ref field stays null until the first get,
			// which creates it and keeps it for later calls.
			get { return GetOrCreateEntityCollection<CRWOBJoiningBriefEntity, CRWOBJoiningBriefEntityFactory>("UserDetail", true, false, ref _cRWOBJoiningBriefs); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'CurrencyHistory', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(CurrencyHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity> CurrencyHistory
		{
			// CurrencyHistory, CurrencyHistoryCreatedBy and CurrencyHistories all hold
			// CurrencyHistoryEntity, so only the navigator name passed here tells them apart. This
			// one binds to "UserDetailAuthoriser". Changing the string would move entries into
			// another of the three lists.
			get { return GetOrCreateEntityCollection<CurrencyHistoryEntity, CurrencyHistoryEntityFactory>("UserDetailAuthoriser", true, false, ref _currencyHistory); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'CurrencyHistoryCreatedBy', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(CurrencyHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity> CurrencyHistoryCreatedBy
		{
			// Same entity type as CurrencyHistory, but it binds to the "UserDetailCreator"
			// navigator on the related side. Keep the two names distinct, or both lists would
			// track the same foreign key.
			get { return GetOrCreateEntityCollection<CurrencyHistoryEntity, CurrencyHistoryEntityFactory>("UserDetailCreator", true, false, ref _currencyHistoryCreatedBy); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'CurrencyHistories', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(CurrencyHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity> CurrencyHistories
		{
			// The third CurrencyHistoryEntity list binds to the plain "UserDetail" navigator. It
			// is kept apart from the authoriser and creator lists only by that name.
			get { return GetOrCreateEntityCollection<CurrencyHistoryEntity, CurrencyHistoryEntityFactory>("UserDetail", true, false, ref _currencyHistories); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'CloudEntityScannedDownloadLogs', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(CloudEntityScannedDownloadLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity> CloudEntityScannedDownloadLogs
		{
			get { return GetOrCreateEntityCollection<CloudEntityScannedDownloadLogEntity, CloudEntityScannedDownloadLogEntityFactory>("UserDetail", true, false, ref _cloudEntityScannedDownloadLogs); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'DocManCloudFileComments', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(DocManCloudFileCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity> DocManCloudFileComments
		{
			// DocManCloudFileComments and DocManCloudFileComments1 hold the same entity type. This
			// one binds to "UserDetail", and the other binds to "UserDetail1".
			get { return GetOrCreateEntityCollection<DocManCloudFileCommentEntity, DocManCloudFileCommentEntityFactory>("UserDetail", true, false, ref _docManCloudFileComments); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'DocManCloudFileComments1', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(DocManCloudFileCommentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity> DocManCloudFileComments1
		{
			// Binds to the "UserDetail1" navigator on DocManCloudFileCommentEntity, the second
			// foreign key from a comment to a user. Swapping it with "UserDetail" would mix the
			// two lists.
			get { return GetOrCreateEntityCollection<DocManCloudFileCommentEntity, DocManCloudFileCommentEntityFactory>("UserDetail1", true, false, ref _docManCloudFileComments1); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'DocManCloudFileRequestLogs', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(DocManCloudFileRequestLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity> DocManCloudFileRequestLogs
		{
			get { return GetOrCreateEntityCollection<DocManCloudFileRequestLogEntity, DocManCloudFileRequestLogEntityFactory>("UserDetail", true, false, ref _docManCloudFileRequestLogs); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'DocManCloudFileViewLogs', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(DocManCloudFileViewLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity> DocManCloudFileViewLogs
		{
			get { return GetOrCreateEntityCollection<DocManCloudFileViewLogEntity, DocManCloudFileViewLogEntityFactory>("UserDetail", true, false, ref _docManCloudFileViewLogs); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'DocManDetailsSubscriptionLogs', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(DocManDetailsSubscriptionLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity> DocManDetailsSubscriptionLogs
		{
			get { return GetOrCreateEntityCollection<DocManDetailsSubscriptionLogEntity, DocManDetailsSubscriptionLogEntityFactory>("UserDetail", true, false, ref _docManDetailsSubscriptionLogs); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'VesselDrillCampaignMaintainersUpdatedBy', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(VesDrillCampaignMaintainerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity> VesDrillCampaignMaintainersUpdatedBy
		{
			// The property name says "UpdatedBy", but the navigator bound is plain "UserDetail".
			// The string, not the property name, decides which foreign key fills the list.
			get { return GetOrCreateEntityCollection<VesDrillCampaignMaintainerEntity, VesDrillCampaignMaintainerEntityFactory>("UserDetail", true, false, ref _vesDrillCampaignMaintainersUpdatedBy); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'ElbLogBookRemarks', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(ElbLogBookRemarkEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookRemarkEntity> ElbLogBookRemarks
		{
			// The back navigator here is "UserDetailUpdatedBy", not "UserDetail". The name must
			// follow ElbLogBookRemarkEntity's property, not this list's name.
			get { return GetOrCreateEntityCollection<ElbLogBookRemarkEntity, ElbLogBookRemarkEntityFactory>("UserDetailUpdatedBy", true, false, ref _elbLogBookRemarks); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'RenteviaDetails', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(RenteviaDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity> RenteviaDetails
		{
			get { return GetOrCreateEntityCollection<RenteviaDetailEntity, RenteviaDetailEntityFactory>("UserDetail", true, false, ref _renteviaDetails); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'VesInspectionOfficeReviewers', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(VesInspectionOfficeReviewerEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionOfficeReviewerEntity> VesInspectionOfficeReviewers
		{
			get { return GetOrCreateEntityCollection<VesInspectionOfficeReviewerEntity, VesInspectionOfficeReviewerEntityFactory>("UserDetail", true, false, ref _vesInspectionOfficeReviewers); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'MocTaskBreakDowns', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(MocTaskBreakDownEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity> MocTaskBreakDowns
		{
			get { return GetOrCreateEntityCollection<MocTaskBreakDownEntity, MocTaskBreakDownEntityFactory>("UserDetail", true, false, ref _mocTaskBreakDowns); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'PrlCrewArs', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(PrlCrewArEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity> PrlCrewArs
		{
			get { return GetOrCreateEntityCollection<PrlCrewArEntity, PrlCrewArEntityFactory>("UserDetail", true, false, ref _prlCrewArs); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'PrlPayscaleTemplates', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(PrlPayscaleTemplateEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleTemplateEntity> PrlPayscaleTemplates
		{
			get { return GetOrCreateEntityCollection<PrlPayscaleTemplateEntity, PrlPayscaleTemplateEntityFactory>("UserDetail", true, false, ref _prlPayscaleTemplates); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'PPMLandingFormDetails', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(PPMLandingFormDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity> PPMLandingFormDetails
		{
			get { return GetOrCreateEntityCollection<PPMLandingFormDetailEntity, PPMLandingFormDetailEntityFactory>("UserDetail", true, false, ref _pPMLandingFormDetails); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'PTOMRoleUsers', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(PTOMRoleUserEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMRoleUserEntity> PTOMRoleUsers
		{
			get { return GetOrCreateEntityCollection<PTOMRoleUserEntity, PTOMRoleUserEntityFactory>("UserDetail", true, false, ref _pTOMRoleUsers); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'OrderAuditLog', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(OrderAuditLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuditLogEntity> OrderAuditLogs
		{
			get { return GetOrCreateEntityCollection<OrderAuditLogEntity, OrderAuditLogEntityFactory>("UserDetail", true, false, ref _orderAuditLogs); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'OrderAuthorisation', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(OrderAuthorisationEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuthorisationEntity> OrderAuthorisations
		{
			get { return GetOrCreateEntityCollection<OrderAuthorisationEntity, OrderAuthorisationEntityFactory>("UserDetail", true, false, ref _orderAuthorisations); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'OrderNote', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(OrderNoteEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity> OrderNotes
		{
			// OrderNotes and OrderNotes_ are both OrderNoteEntity lists. This one binds to
			// "UserDetail".
			get { return GetOrCreateEntityCollection<OrderNoteEntity, OrderNoteEntityFactory>("UserDetail", true, false, ref _orderNotes); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'OrderNote_', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(OrderNoteEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity> OrderNotes_
		{
			// Binds to the "UserDetail_" navigator, the second user reference on OrderNoteEntity.
			// The trailing underscore is part of the name and must be kept.
			get { return GetOrCreateEntityCollection<OrderNoteEntity, OrderNoteEntityFactory>("UserDetail_", true, false, ref _orderNotes_); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'SecuredUserRoles', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(SecuredUserRoleEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecuredUserRoleEntity> SecuredUserRoles
		{
			get { return GetOrCreateEntityCollection<SecuredUserRoleEntity, SecuredUserRoleEntityFactory>("UserDetail", true, false, ref _securedUserRoles); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'UserAuditEventLog', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(UserAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserAuditEventLogEntity> UserAuditEventLogs
		{
			get { return GetOrCreateEntityCollection<UserAuditEventLogEntity, UserAuditEventLogEntityFactory>("UserDetail", true, false, ref _userAuditEventLogs); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'UserIdExt', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(UserIdExtEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserIdExtEntity> UserIdExts
		{
			get { return GetOrCreateEntityCollection<UserIdExtEntity, UserIdExtEntityFactory>("UserDetail", true, false, ref _userIdExts); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'UserTaskRecipients', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(UserTaskRecipientEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserTaskRecipientEntity> UserTaskRecipients
		{
			get { return GetOrCreateEntityCollection<UserTaskRecipientEntity, UserTaskRecipientEntityFactory>("UserDetail", true, false, ref _userTaskRecipients); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'Fleets', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(FleetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FleetEntity> Fleets
		{
			// Fleets lists fleets whose "UserDetail" navigator points here. It is separate from
			// the single Fleet property further down, which is the fleet this user points to.
			get { return GetOrCreateEntityCollection<FleetEntity, FleetEntityFactory>("UserDetail", true, false, ref _fleets); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'InspectionInspector', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(InspectionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity> InspectionInspector
		{
			// Binds to "UserDetailInspector" on InspectionEntity, so only inspections that name
			// this user as inspector appear here. The single Inspection property below is a
			// different relation.
			get { return GetOrCreateEntityCollection<InspectionEntity, InspectionEntityFactory>("UserDetailInspector", true, false, ref _inspectionInspector); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'PosCharterHistories', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(PosCharterHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosCharterHistoryEntity> PosCharterHistories
		{
			get { return GetOrCreateEntityCollection<PosCharterHistoryEntity, PosCharterHistoryEntityFactory>("UserDetail", true, false, ref _posCharterHistories); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'UserFleets', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(UserFleetEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserFleetEntity> UserFleets
		{
			// UserFleets holds link rows, not FleetEntity. It is separate from the Fleets list
			// above.
			get { return GetOrCreateEntityCollection<UserFleetEntity, UserFleetEntityFactory>("UserDetail", true, false, ref _userFleets); }
		}
		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'VesselPurchasing', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(VesselEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity> ContactForVesselPurchasing
		{
			// The back navigator on VesselEntity is "PurchasingContact", so vessels appear here
			// only through that foreign key. The property name ContactForVesselPurchasing has to
			// be matched by the string, not by the property.
			get { return GetOrCreateEntityCollection<VesselEntity, VesselEntityFactory>("PurchasingContact", true, false, ref _contactForVesselPurchasing); }
		}
		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'VesselResponsibilityServices', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(VesselResponsibilityServiceEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselResponsibilityServiceEntity> VesselResponsibilityServices
		{
			get { return GetOrCreateEntityCollection<VesselResponsibilityServiceEntity, VesselResponsibilityServiceEntityFactory>("UserDetail", true, false, ref _vesselResponsibilityServices); }
		}

		/// <summary>Gets the multi-value related collection at the other end of the many-to-one relation 'POSDigitalNoonVerificationResponses', which contains all the related entities. 
		/// If the collection hasn't been loaded yet, will lazily load them from the database using the currently set up related filter.
		/// Use AddToRelatedFilterFor() to add additional filters for related entities</summary>
		[TypeContainedAttribute(typeof(POSDigitalNoonVerificationResponseEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponses
		{
			get { return GetOrCreateEntityCollection<POSDigitalNoonVerificationResponseEntity, POSDigitalNoonVerificationResponseEntityFactory>("UserDetail", true, false, ref _pOSDigitalNoonVerificationResponses); }
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			// Returns only what was fetched or assigned earlier. There is no lazy load for this
			// single reference, so it is null when not prefetched.
			get { return _company; }
			set
			{
				if(IsDeserializing)
				{
					// While deserializing, only the local field and sync are set up, with no
					// back-navigator call. During that phase the related object graph is still
					// being rebuilt.
					SetupSyncCompany(value);
				}
				else
				{
					// Outside deserialization the change goes through
					// SetSingleRelatedEntityNavigator. "UserDetails" is the collection on
					// CompanyEntity that this user must be added to or removed from. It is passed
					// with the old _company so the old company's list can drop this user and the
					// new one gain it.
					SetSingleRelatedEntityNavigator(value, "UserDetails", "Company", _company, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company_
		{
			get { return _company_; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCompany_(value);
				}
				else
				{
					// Company_ is a second relation to CompanyEntity. Its reverse collection is
					// "UserDetails_", so a user can sit in different lists on the two companies.
					// Reusing "UserDetails" here would put it in the wrong one.
					SetSingleRelatedEntityNavigator(value, "UserDetails_", "Company_", _company_, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DepartmentEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get { return _department; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					// Same pattern as Company. "UserDetails" must match the collection property on
					// DepartmentEntity.
					SetSingleRelatedEntityNavigator(value, "UserDetails", "Department", _department, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FleetEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FleetEntity Fleet
		{
			get { return _fleet; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncFleet(value);
				}
				else
				{
					// Assigning a fleet here adds this user to that fleet's "UserDetails" list.
					// That is not the same as adding the fleet to this user's Fleets list, which
					// runs the other way.
					SetSingleRelatedEntityNavigator(value, "UserDetails", "Fleet", _fleet, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DocManCloudFileEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DocManCloudFileEntity DocManCloudFile
		{
			// Like the other single references, this does not load on access. It is null unless
			// fetched or set before.
			get { return _docManCloudFile; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncDocManCloudFile(value);
					// Besides the local setup, the related DocManCloudFile is given this user on
					// its "UserDetail" side. This one-to-one relation has no collection, so each
					// side holds a single reference and both must be restored.
					CallSetRelatedEntityDuringDeserialization(value, "UserDetail");
				}
				else
				{
					// Null detaches the current file. The desetup runs even when nothing is
					// linked, but the event is raised only if something was.
					if(value==null)
					{
						// Captured before the desetup clears _docManCloudFile. A PropertyChanged
						// event is raised only if a value was actually removed. Setting null when
						// it is already null raises nothing.
						bool raisePropertyChanged = (_docManCloudFile != null);
						DesetupSyncDocManCloudFile(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("DocManCloudFile");
						}
					}
					else
					{
						// The reference check skips setting the same instance again. Without it,
						// the back reference and sync would be re-run and handlers would fire for
						// no change.
						if(_docManCloudFile!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail");
							SetupSyncDocManCloudFile(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DocManCloudFileViewLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DocManCloudFileViewLogEntity DocManCloudFileViewLog
		{
			get { return _docManCloudFileViewLog; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncDocManCloudFileViewLog(value);
					// This relation uses the "UserDetail1" navigator on
					// DocManCloudFileViewLogEntity, not "UserDetail". It must match the name used
					// in the non-deserializing path below.
					CallSetRelatedEntityDuringDeserialization(value, "UserDetail1");
				}
				else
				{
					if(value==null)
					{
						// Read before the desetup call, because that call clears the field. The
						// event is raised only when a link existed.
						bool raisePropertyChanged = (_docManCloudFileViewLog != null);
						DesetupSyncDocManCloudFileViewLog(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("DocManCloudFileViewLog");
						}
					}
					else
					{
						if(_docManCloudFileViewLog!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail1");
							SetupSyncDocManCloudFileViewLog(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DocManDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DocManDetailEntity DocManDetail
		{
			get { return _docManDetail; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncDocManDetail(value);
					// The related DocManDetail is given this user on its "UserDetail" side, so the
					// one-to-one link points both ways after deserialization.
					CallSetRelatedEntityDuringDeserialization(value, "UserDetail");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_docManDetail != null);
						DesetupSyncDocManDetail(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("DocManDetail");
						}
					}
					else
					{
						// The same instance is ignored, so a repeated assignment causes no
						// back-reference call and no event.
						if(_docManDetail!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail");
							SetupSyncDocManDetail(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManAuditLogEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManAuditLogEntity IncManAuditLog
		{
			get { return _incManAuditLog; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncIncManAuditLog(value);
					// Restores the back reference on IncManAuditLog during deserialization as well
					// as the local field.
					CallSetRelatedEntityDuringDeserialization(value, "UserDetail");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_incManAuditLog != null);
						DesetupSyncIncManAuditLog(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("IncManAuditLog");
						}
					}
					else
					{
						// The back reference is set on the audit log before the local setup,
						// matching the other one-to-one setters.
						if(_incManAuditLog!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail");
							SetupSyncIncManAuditLog(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManNotificationEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManNotificationEntity IncManNotification
		{
			get { return _incManNotification; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncIncManNotification(value);
					// The notification's "UserDetail" navigator is restored to this user while
					// deserializing.
					CallSetRelatedEntityDuringDeserialization(value, "UserDetail");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_incManNotification != null);
						DesetupSyncIncManNotification(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("IncManNotification");
						}
					}
					else
					{
						// Reassigning the current notification does nothing. Only a different
						// instance triggers the two-sided update.
						if(_incManNotification!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail");
							SetupSyncIncManNotification(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManReportEntity IncManReport
		{
			get { return _incManReport; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncIncManReport(value);
					// IncManReport and IncManReport1 both hold IncManReportEntity. This one links
					// through "UserDetail".
					CallSetRelatedEntityDuringDeserialization(value, "UserDetail");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_incManReport != null);
						DesetupSyncIncManReport(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("IncManReport");
						}
					}
					else
					{
						if(_incManReport!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail");
							SetupSyncIncManReport(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'IncManReportEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual IncManReportEntity IncManReport1
		{
			get { return _incManReport1; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncIncManReport1(value);
					// The second report relation links through "UserDetail1". Keeping it apart
					// from IncManReport depends on this name alone.
					CallSetRelatedEntityDuringDeserialization(value, "UserDetail1");
				}
				else
				{
					if(value==null)
					{
						// Recorded before the desetup, so "IncManReport1" is raised only when a
						// report was detached.
						bool raisePropertyChanged = (_incManReport1 != null);
						DesetupSyncIncManReport1(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("IncManReport1");
						}
					}
					else
					{
						if(_incManReport1!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail1");
							SetupSyncIncManReport1(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'FindingActionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FindingActionEntity FindingAction
		{
			get { return _findingAction; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncFindingAction(value);
					// Restores the FindingAction's "UserDetail" back reference during
					// deserialization.
					CallSetRelatedEntityDuringDeserialization(value, "UserDetail");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_findingAction != null);
						DesetupSyncFindingAction(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("FindingAction");
						}
					}
					else
					{
						// Only a different action re-links both sides. The same instance leaves
						// state and events untouched.
						if(_findingAction!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail");
							SetupSyncFindingAction(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'InspectionEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionEntity Inspection
		{
			get { return _inspection; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncInspection(value);
					// Inspection here is a one-to-one link through "UserDetail". It is unrelated
					// to the InspectionInspector list, which uses "UserDetailInspector".
					CallSetRelatedEntityDuringDeserialization(value, "UserDetail");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_inspection != null);
						DesetupSyncInspection(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Inspection");
						}
					}
					else
					{
						// The back reference is set on the inspection first, then locally, so
						// neither side is left pointing at an older partner.
						if(_inspection!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail");
							SetupSyncInspection(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PosetahistoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PosetahistoryEntity Posetahistory
		{
			get { return _posetahistory; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncPosetahistory(value);
					// The Posetahistory back reference "UserDetail" is restored along with the
					// local field.
					CallSetRelatedEntityDuringDeserialization(value, "UserDetail");
				}
				else
				{
					if(value==null)
					{
						bool raisePropertyChanged = (_posetahistory != null);
						DesetupSyncPosetahistory(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("Posetahistory");
						}
					}
					else
					{
						// Skips repeated assignment of the same instance, as in the other
						// one-to-one setters.
						if(_posetahistory!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "UserDetail");
							SetupSyncPosetahistory(value);
						}
					}
				}
			}
		}

	}
}
