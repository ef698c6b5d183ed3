#pragma warning disable 1591


using System.Runtime.Serialization.Formatters.Binary;
using System.Security;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'UserDetail'.
	/// </summary>
	public partial class UserDetailEntity : CommonEntityBase
	{
		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBJoiningBriefEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBJoiningBriefs
		{
			// Each get builds a fresh element and a fresh empty collection, so a caller can add a
			// sorter, filter or sub-path without changing what any other caller receives. The
			// field name string appears twice and both copies must match. GetRelationsForField
			// resolves the first copy, and only the first relation it returns, index 0, is used.
			// The second copy names the property that receives the loaded entities. The 0 sets no
			// cap on the number of rows fetched. The four nulls leave out a sorter, a filter,
			// filter relations and an explicit factory, so the factory of the collection is used.
			// The two EntityType casts name the parent and child entity kinds for the fetch and
			// must agree with the collection's element type.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBJoiningBriefEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBJoiningBriefEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBJoiningBriefs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBJoiningBriefEntity, 0, null, null, null, null, "CRWOBJoiningBriefs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CurrencyHistoryEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrencyHistory
		{
			// This is the first of three paths to CurrencyHistoryEntity. Its rows come from
			// whichever relation the field name "CurrencyHistory" resolves to. Because the
			// relation is one to many, a user with no matching rows ends up with an empty
			// collection.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CurrencyHistory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyHistoryEntity, 0, null, null, null, null, "CurrencyHistory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CurrencyHistoryEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrencyHistoryCreatedBy
		{
			// This path and the two CurrencyHistory paths around it build the same collection
			// type. They differ only in the field name handed to GetRelationsForField, so each one
			// follows a different relation from the user to currency history rows. Swapping the
			// name string silently loads a different set of rows for the same target type, with no
			// compile error.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CurrencyHistoryCreatedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyHistoryEntity, 0, null, null, null, null, "CurrencyHistoryCreatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CurrencyHistoryEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrencyHistories
		{
			// This is the third CurrencyHistory path. It is kept apart from the other two only by
			// its field name "CurrencyHistories", so it must not be merged with them.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CurrencyHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyHistoryEntityFactory))), (IEntityRelation)GetRelationsForField("CurrencyHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyHistoryEntity, 0, null, null, null, null, "CurrencyHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CloudEntityScannedDownloadLogEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCloudEntityScannedDownloadLogs
		{
			// This one to many path fills the user's CloudEntityScannedDownloadLogs collection. As
			// with every path here, nothing is fetched until the element is added to a prefetch
			// path and that path is passed to a fetch.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CloudEntityScannedDownloadLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CloudEntityScannedDownloadLogEntityFactory))), (IEntityRelation)GetRelationsForField("CloudEntityScannedDownloadLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CloudEntityScannedDownloadLogEntity, 0, null, null, null, null, "CloudEntityScannedDownloadLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFileCommentEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileComments
		{
			// This path loads DocManCloudFileComments through the relation named without a suffix.
			// Compare it with the "1" variant further down, which reaches the same entity type
			// through a different relation.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileCommentEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, 0, null, null, null, null, "DocManCloudFileComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFileCommentEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileComments1
		{
			// This path loads the same DocManCloudFileComment type as the path above it. The
			// trailing "1" is the only thing that selects the second relation, so the field name
			// and the property name passed further along must both keep it.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileCommentEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileComments1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, 0, null, null, null, null, "DocManCloudFileComments1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFileRequestLogEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileRequestLogs
		{
			// This one to many path fills DocManCloudFileRequestLogs with no limit and no sort
			// order. A caller that needs a row cap or an ordering must set it on the returned
			// element.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileRequestLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileRequestLogEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileRequestLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileRequestLogEntity, 0, null, null, null, null, "DocManCloudFileRequestLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFileViewLogEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileViewLogs
		{
			// This path fills DocManCloudFileViewLogs. It returns every matching row because the
			// maximum count passed in is 0.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManCloudFileViewLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileViewLogEntityFactory))), (IEntityRelation)GetRelationsForField("DocManCloudFileViewLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileViewLogEntity, 0, null, null, null, null, "DocManCloudFileViewLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManDetailsSubscriptionLogEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocManDetailsSubscriptionLogs
		{
			// This path fills DocManDetailsSubscriptionLogs using the first relation registered
			// under that field name.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DocManDetailsSubscriptionLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailsSubscriptionLogEntityFactory))), (IEntityRelation)GetRelationsForField("DocManDetailsSubscriptionLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailsSubscriptionLogEntity, 0, null, null, null, null, "DocManDetailsSubscriptionLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignMaintainerEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignMaintainersUpdatedBy
		{
			// This path loads drill campaign maintainer rows through the relation named
			// "VesDrillCampaignMaintainersUpdatedBy". The field name, not the target type, decides
			// which relation is followed.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDrillCampaignMaintainerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignMaintainerEntityFactory))), (IEntityRelation)GetRelationsForField("VesDrillCampaignMaintainersUpdatedBy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignMaintainerEntity, 0, null, null, null, null, "VesDrillCampaignMaintainersUpdatedBy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'ElbLogBookRemarkEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathElbLogBookRemarks
		{
			// This one to many path fills ElbLogBookRemarks. No filter is applied, so it returns
			// all related rows.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ElbLogBookRemarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ElbLogBookRemarkEntityFactory))), (IEntityRelation)GetRelationsForField("ElbLogBookRemarks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ElbLogBookRemarkEntity, 0, null, null, null, null, "ElbLogBookRemarks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'RenteviaDetailEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathRenteviaDetails
		{
			// This path fills RenteviaDetails. The parent and child EntityType values must stay aligned
			// with the collection's generic type.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<RenteviaDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(RenteviaDetailEntityFactory))), (IEntityRelation)GetRelationsForField("RenteviaDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.RenteviaDetailEntity, 0, null, null, null, null, "RenteviaDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesInspectionOfficeReviewerEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVesInspectionOfficeReviewers
		{
			// This path fills VesInspectionOfficeReviewers through a one to many relation.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInspectionOfficeReviewerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInspectionOfficeReviewerEntityFactory))), (IEntityRelation)GetRelationsForField("VesInspectionOfficeReviewers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInspectionOfficeReviewerEntity, 0, null, null, null, null, "VesInspectionOfficeReviewers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'MocTaskBreakDownEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathMocTaskBreakDowns
		{
			// This path fills MocTaskBreakDowns. The getter returns a new element on every call,
			// so changes made to one returned element do not carry over to the next.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MocTaskBreakDownEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MocTaskBreakDownEntityFactory))), (IEntityRelation)GetRelationsForField("MocTaskBreakDowns")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.MocTaskBreakDownEntity, 0, null, null, null, null, "MocTaskBreakDowns", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlCrewArEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlCrewArs
		{
			// This one to many path fills PrlCrewArs using the first relation registered under
			// that name.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlCrewArEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlCrewArEntityFactory))), (IEntityRelation)GetRelationsForField("PrlCrewArs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlCrewArEntity, 0, null, null, null, null, "PrlCrewArs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PrlPayscaleTemplateEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleTemplates
		{
			// This path fills PrlPayscaleTemplates with no limit, sorter or filter set.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PrlPayscaleTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleTemplateEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayscaleTemplates")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleTemplateEntity, 0, null, null, null, null, "PrlPayscaleTemplates", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PPMLandingFormDetailEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPPMLandingFormDetails
		{
			// This path fills PPMLandingFormDetails. The field name string must match the property
			// that receives the entities.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PPMLandingFormDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PPMLandingFormDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'PTOMRoleUserEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPTOMRoleUsers
		{
			// This path fills PTOMRoleUsers through a one to many relation.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PTOMRoleUserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PTOMRoleUserEntityFactory))), (IEntityRelation)GetRelationsForField("PTOMRoleUsers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PTOMRoleUserEntity, 0, null, null, null, null, "PTOMRoleUsers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderAuditLogEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderAuditLogs
		{
			// This path fills OrderAuditLogs. Nothing is cached, so each access allocates a new
			// element and a new collection.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("OrderAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuditLogEntity, 0, null, null, null, null, "OrderAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderAuthorisationEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderAuthorisations
		{
			// This one to many path fills OrderAuthorisations.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderAuthorisationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderAuthorisationEntityFactory))), (IEntityRelation)GetRelationsForField("OrderAuthorisations")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderAuthorisationEntity, 0, null, null, null, null, "OrderAuthorisations", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderNoteEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderNotes
		{
			// This path loads OrderNotes through the relation named without a suffix. The
			// underscore variant below reaches the same entity type through another relation.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderNoteEntityFactory))), (IEntityRelation)GetRelationsForField("OrderNotes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteEntity, 0, null, null, null, null, "OrderNotes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderNoteEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderNotes_
		{
			// This path shares the OrderNote target type with the path above it. The trailing
			// underscore in "OrderNotes_" picks the other relation, so both copies of that string
			// here must keep the underscore exactly as written.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderNoteEntityFactory))), (IEntityRelation)GetRelationsForField("OrderNotes_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteEntity, 0, null, null, null, null, "OrderNotes_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Creates a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'SecuredUserRoleEntity' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathSecuredUserRoles
		{
			// This path fills SecuredUserRoles through a one to many relation. A user with no role
			// rows is left with an empty collection.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SecuredUserRoleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecuredUserRoleEntityFactory))), (IEntityRelation)GetRelationsForField("SecuredUserRoles")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SecuredUserRoleEntity, 0, null, null, null, null, "SecuredUserRoles", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

	}
}
#pragma warning restore
