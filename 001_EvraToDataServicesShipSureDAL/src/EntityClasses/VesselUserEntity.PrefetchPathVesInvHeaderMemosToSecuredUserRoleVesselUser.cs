using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>Entity class which represents the entity 'VesselUser'.<br/><br/></summary>
	public partial class VesselUserEntity : CommonEntityBase
	{
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified ot that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <remarks>Used by code which sets sync'ed members</remarks>
		private void SetupSyncFleet(IEntityCore relatedEntity)
		{
			// The check is by reference, so assigning the entity that is already held does nothing
			// and keeps the current event wiring intact.
			if(_fleet!=relatedEntity)
			{
				// The previous fleet is detached before the field is overwritten. Otherwise the
				// old entity would keep its property-changed subscription and its link back to
				// this user.
				DesetupSyncFleet(true, true);
				// The cast fails with an InvalidCastException if a non-null entity of another type
				// is passed. A null reference is accepted and leaves the user with no fleet.
				_fleet = (FleetEntity)relatedEntity;
				// This links the new fleet through the static Fleet-using-FltId relation and
				// subscribes OnFleetPropertyChanged to it. The "Fleet" name must match the
				// navigator property name used elsewhere for syncing, and the empty array means no
				// extra field names are passed.
				this.PerformSetupSyncRelatedEntity(_fleet, new PropertyChangedEventHandler( OnFleetPropertyChanged ), "Fleet", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselUserRelations.FleetEntityUsingFltIdStatic, true, new string[] { });
			}
		}
		
		/// <summary> Handles property change of a related entity. It will update foreign key fields with the value of referenced primary key fields.</summary>
		/// <param name="sender">Entity who's property changed</param>
		/// <param name="e">Event args</param>
		/// <remarks>Only primary keys are updated on related entity property changes.</remarks>
		private void OnFleetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only a default case is present, so no property name of the related fleet triggers
			// any action here. Adding a case here is where a change on the fleet would be copied
			// into this entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}		


		/// <summary> Initializes the class members</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before Fields and Validator are assigned, so a partial-class
			// hook at this point cannot rely on either being set.
			OnInitializing();
			// A null fields argument falls back to a freshly created field set, so the entity
			// always has fields after this line.
			this.Fields = fields ?? CreateFields();
			// The validator is stored as given, including null.
			this.Validator = validator;
			// Class members are initialised only after Fields exists, because member setup may
			// read fields.
			InitClassMembers();
			// OnInitialized runs last, so hooks here see fields, the validator and members all in
			// place.
			OnInitialized();
		}


		/// <summary> Returns a new VesselUserRelations object.</summary>
		public static VesselUserRelations Relations
		{
			// Each access builds a new relations object, so callers never share one instance.
			get { return new VesselUserRelations(); }
		}



		/// <summary> Returns the canned  list of custom properties which can be used, it contains description and property name pairs.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			// The same static dictionary is returned on every access rather than a copy. A change
			// made by one caller is therefore seen by every other caller.
			get { return _customProperties; }
		}



		/// <summary> Represents the PrefetchPath element for the related entity VesInvHeaderMemo, which represents the related entities targeted over the relation entity 'VesInvHeaderMemos': 1:n (SelfService). </summary>
		public static IPrefetchPathElement2 PrefetchPathVesInvHeaderMemos
		{
			get	    
			{
				// Each access creates a new path element with its own empty collection, so
				// elements are not shared between queries. The [0] index takes the first relation
				// registered for the field name and throws if none is registered. The 0 and null
				// arguments leave the row limit, filter, relations, sorter and exclusion list
				// unset.
				return new PrefetchPathElement2(new EntityCollection<VesInvHeaderMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInvHeaderMemoEntityFactory))), (IEntityRelation)GetRelationsForField("VesInvHeaderMemos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInvHeaderMemoEntity, 0, null, null, null, null, "VesInvHeaderMemos", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity VesInvHeaderMemo, which represents the related entities targeted over the relation entity 'VesInvHeaderMemos1': 1:n (Approver). </summary>
		public static IPrefetchPathElement2 PrefetchPathVesInvHeaderMemos1
		{
			get	    
			{
				// The target type is the same as for VesInvHeaderMemos, but this is a second
				// relation. The "1" suffix in the field name is what selects the other foreign
				// key, so the two names must not be swapped.
				return new PrefetchPathElement2(new EntityCollection<VesInvHeaderMemoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInvHeaderMemoEntityFactory))), (IEntityRelation)GetRelationsForField("VesInvHeaderMemos1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInvHeaderMemoEntity, 0, null, null, null, null, "VesInvHeaderMemos1", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity ApsUser, which represents the related entities targeted over the relation entity 'ApsUsers': 1:n (SelfService). </summary>
		public static IPrefetchPathElement2 PrefetchPathApsUsers
		{
			get	    
			{
				// This follows the same pattern as above: a new collection per access, the first
				// relation registered under "ApsUsers", and no filter or limit.
				return new PrefetchPathElement2(new EntityCollection<ApsUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ApsUserEntityFactory))), (IEntityRelation)GetRelationsForField("ApsUsers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ApsUserEntity, 0, null, null, null, null, "ApsUsers", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity UserVettingCategory, which represents the related entities targeted over the relation entity 'UserVettingCategories': 1:n (SelfService). </summary>
		public static IPrefetchPathElement2 PrefetchPathUserVettingCategories
		{
			get	    
			{
				// The field name string must match the name registered for the relation. A
				// mismatch leaves the [0] lookup without a relation to return.
				return new PrefetchPathElement2(new EntityCollection<UserVettingCategoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserVettingCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("UserVettingCategories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserVettingCategoryEntity, 0, null, null, null, null, "UserVettingCategories", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity VettingTemplate, which represents the related entities targeted over the relation entity 'VettingTemplates': 1:n (Creator). </summary>
		public static IPrefetchPathElement2 PrefetchPathVettingTemplates
		{
			get	    
			{
				// This path loads templates over the relation named "VettingTemplates" with no
				// filter, so every related row is fetched.
				return new PrefetchPathElement2(new EntityCollection<VettingTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VettingTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("VettingTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VettingTemplateEntity, 0, null, null, null, null, "VettingTemplates", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity CrewClientUserMap, which represents the related entities targeted over the relation entity 'CrewClientUserMaps': 1:n (User). </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewClientUserMaps
		{
			get	    
			{
				// This is a one-to-many path from this user, with its own collection built on
				// every access.
				return new PrefetchPathElement2(new EntityCollection<CrewClientUserMapEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewClientUserMapEntityFactory))), (IEntityRelation)GetRelationsForField("CrewClientUserMaps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewClientUserMapEntity, 0, null, null, null, null, "CrewClientUserMaps", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity CrewIncompatibleOffice, which represents the related entities targeted over the relation entity 'CrewIncompatibleOffices': 1:n (VesselUser). </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewIncompatibleOffices
		{
			get	    
			{
				// The path is keyed on "CrewIncompatibleOffices", and the entity type pair gives
				// the parent and child types for merging the fetched rows.
				return new PrefetchPathElement2(new EntityCollection<CrewIncompatibleOfficeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewIncompatibleOfficeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewIncompatibleOffices")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewIncompatibleOfficeEntity, 0, null, null, null, null, "CrewIncompatibleOffices", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity CrewOptimiserRequest, which represents the related entities targeted over the relation entity 'CrewOptimiserRequests': 1:n (User). </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOptimiserRequests
		{
			get	    
			{
				// This follows the same construction with no limit, so all requests linked to the
				// user are fetched.
				return new PrefetchPathElement2(new EntityCollection<CrewOptimiserRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewOptimiserRequestEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOptimiserRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOptimiserRequestEntity, 0, null, null, null, null, "CrewOptimiserRequests", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity CrwHobReport, which represents the related entities targeted over the relation entity 'CrwHobReports': 1:n (User). </summary>
		public static IPrefetchPathElement2 PrefetchPathCrwHobReports
		{
			get	    
			{
				// The field name and the EntityType of the child must describe the same relation,
				// or fetched rows cannot be matched to the parent.
				return new PrefetchPathElement2(new EntityCollection<CrwHobReportEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrwHobReportEntityFactory))), (IEntityRelation)GetRelationsForField("CrwHobReports")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, 0, null, null, null, null, "CrwHobReports", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity CRWOBCrewObjectivesHistory, which represents the related entities targeted over the relation entity 'CRWOBCrewObjectivesHistories': 1:n (User). </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBCrewObjectivesHistories
		{
			get	    
			{
				// A new collection is built per access under the relation name
				// "CRWOBCrewObjectivesHistories".
				return new PrefetchPathElement2(new EntityCollection<CRWOBCrewObjectivesHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBCrewObjectivesHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBCrewObjectivesHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBCrewObjectivesHistoryEntity, 0, null, null, null, null, "CRWOBCrewObjectivesHistories", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity CRWOBJoiningBrief, which represents the related entities targeted over the relation entity 'CRWOBJoiningBriefs': 1:n (User). </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBJoiningBriefs
		{
			get	    
			{
				// A new collection is built per access under the relation name
				// "CRWOBJoiningBriefs".
				return new PrefetchPathElement2(new EntityCollection<CRWOBJoiningBriefEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBJoiningBriefEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBJoiningBriefs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, 0, null, null, null, null, "CRWOBJoiningBriefs", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity CloudEntityScannedDownloadLog, which represents the related entities targeted over the relation entity 'CloudEntityScannedDownloadLogs': 1:n (VesselUser). </summary>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityScannedDownloadLogs
		{
			get	    
			{
				// No filter is applied, so every log row related over this relation is fetched.
				return new PrefetchPathElement2(new EntityCollection<CloudEntityScannedDownloadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedDownloadLogEntityFactory))), (IEntityRelation)GetRelationsForField("CloudEntityScannedDownloadLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedDownloadLogEntity, 0, null, null, null, null, "CloudEntityScannedDownloadLogs", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity DocManCloudFileComment, which represents the related entities targeted over the relation entity 'DocManCloudFileComments': 1:n (Delegatee). </summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileComments
		{
			get	    
			{
				// This is one of two relations to the same comment type. This one uses the name
				// without a suffix.
				return new PrefetchPathElement2(new EntityCollection<DocManCloudFileCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileCommentEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, 0, null, null, null, null, "DocManCloudFileComments", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity DocManCloudFileComment, which represents the related entities targeted over the relation entity 'DocManCloudFileComments1': 1:n (Requester). </summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileComments1
		{
			get	    
			{
				// The "1" suffix selects the second relation to the comment type, kept apart from
				// the one above by field name only.
				return new PrefetchPathElement2(new EntityCollection<DocManCloudFileCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileCommentEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileComments1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, 0, null, null, null, null, "DocManCloudFileComments1", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity DocManCloudFileRequestLog, which represents the related entities targeted over the relation entity 'DocManCloudFileRequestLogs': 1:n (UserApanel). </summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileRequestLogs
		{
			get	    
			{
				// The request and view logs below follow separate relations, each keyed by its own
				// name.
				return new PrefetchPathElement2(new EntityCollection<DocManCloudFileRequestLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileRequestLogEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileRequestLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileRequestLogEntity, 0, null, null, null, null, "DocManCloudFileRequestLogs", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity DocManCloudFileViewLog, which represents the related entities targeted over the relation entity 'DocManCloudFileViewLogs': 1:n (UserApanel). </summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileViewLogs
		{
			get	    
			{
				// This follows the same construction as the request log path, with a different
				// target type and relation name.
				return new PrefetchPathElement2(new EntityCollection<DocManCloudFileViewLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileViewLogEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileViewLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileViewLogEntity, 0, null, null, null, null, "DocManCloudFileViewLogs", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity DocManDetailsSubscriptionLog, which represents the related entities targeted over the relation entity 'DocManDetailsSubscriptionLogs': 1:n (User). </summary>
		public static IPrefetchPathElement2 PrefetchPathDocManDetailsSubscriptionLogs
		{
			get	    
			{
				// A new collection is built per access, and no sorter is set, so the order of
				// fetched rows is not fixed here.
				return new PrefetchPathElement2(new EntityCollection<DocManDetailsSubscriptionLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailsSubscriptionLogEntityFactory))), (IEntityRelation)GetRelationsForField("DocManDetailsSubscriptionLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailsSubscriptionLogEntity, 0, null, null, null, null, "DocManDetailsSubscriptionLogs", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity VesInspectionOfficeReviewer, which represents the related entities targeted over the relation entity 'VesInspectionOfficeReviewers': 1:n (VesselUser). </summary>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionOfficeReviewers
		{
			get	    
			{
				// This path is keyed on "VesInspectionOfficeReviewers" and fetches every related
				// reviewer.
				return new PrefetchPathElement2(new EntityCollection<VesInspectionOfficeReviewerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionOfficeReviewerEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionOfficeReviewers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionOfficeReviewerEntity, 0, null, null, null, null, "VesInspectionOfficeReviewers", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity MocTaskBreakDown, which represents the related entities targeted over the relation entity 'MocTaskBreakDowns': 1:n (User). </summary>
		public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDowns
		{
			get	    
			{
				// This path is keyed on "MocTaskBreakDowns" and has no row limit.
				return new PrefetchPathElement2(new EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("MocTaskBreakDowns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDowns", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity PrlCrewAr, which represents the related entities targeted over the relation entity 'PrlCrewArs': 1:n (User). </summary>
		public static IPrefetchPathElement2 PrefetchPathPrlCrewArs
		{
			get	    
			{
				// This path is keyed on "PrlCrewArs" and has no row limit.
				return new PrefetchPathElement2(new EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlCrewArEntityFactory))), (IEntityRelation)GetRelationsForField("PrlCrewArs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, 0, null, null, null, null, "PrlCrewArs", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity PPMLandingFormDetail, which represents the related entities targeted over the relation entity 'PPMLandingFormDetails': 1:n (User). </summary>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormDetails
		{
			get	    
			{
				// This path is keyed on "PPMLandingFormDetails" and has no row limit.
				return new PrefetchPathElement2(new EntityCollection<PPMLandingFormDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PPMLandingFormDetails", RelationType.OneToMany);
			}
		}
		
		/// <summary> Represents the PrefetchPath element for the related entity SecuredUserRole, which represents the related entities targeted over the relation entity 'SecuredUserRoleVesselUser'. </summary>
		public static IPrefetchPathElement2 PrefetchPathSecuredUserRoleVesselUser
		{
			get	    
			{
				// The relation type passed here is OneToMany. The name "SecuredUserRoleVesselUser"
				// must match the registered relation for the [0] lookup to succeed.
				return new PrefetchPathElement2(new EntityCollection<SecuredUserRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecuredUserRoleEntityFactory))), (IEntityRelation)GetRelationsForField("SecuredUserRoleVesselUser")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselUserEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredUserRoleEntity, 0, null, null, null, null, "SecuredUserRoleVesselUser", RelationType.OneToMany);
			}
		}

	}
}
