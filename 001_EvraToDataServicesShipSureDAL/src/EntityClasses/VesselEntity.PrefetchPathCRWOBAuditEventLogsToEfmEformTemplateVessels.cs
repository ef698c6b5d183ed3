using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

#pragma warning disable
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Vessel'.<br/><br/></summary>
	public partial class VesselEntity : CommonEntityBase
	{
		#region Prefetch Path Creation methods
				/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBAuditEventLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBAuditEventLogs
		{
			get
			{
				// A new element is built on every read of this property, so a caller can add
				// filters, sorters or sub-paths to the returned element without changing the
				// element any other caller gets. The collection passed in is only a typed
				// container that tells the fetch which factory creates the 'CRWOBAuditEventLog'
				// entities.
				var result =	new PrefetchPathElement2(new EntityCollection<CRWOBAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBAuditEventLogEntityFactory))),
							(IEntityRelation)GetRelationsForField("CRWOBAuditEventLogs")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBAuditEventLogEntity, 0, null, null, null, null, "CRWOBAuditEventLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBTeamBerthAccess' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamBerthAccesses
		{
			get
			{
				// This follows the same pattern as the audit log path. Each read returns a new
				// element, and "CRWOBTeamBerthAccesses" must match both the relation key and the
				// target collection name.
				var result =	new PrefetchPathElement2(new EntityCollection<CRWOBTeamBerthAccessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamBerthAccessEntityFactory))),
							(IEntityRelation)GetRelationsForField("CRWOBTeamBerthAccesses")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamBerthAccessEntity, 0, null, null, null, null, "CRWOBTeamBerthAccesses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBTeamCrewDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamCrewDetails
		{
			get
			{
				// The field key, factory type and child EntityType must all refer to
				// 'CRWOBTeamCrewDetail'. A mismatch makes the fetched rows fail to merge into this
				// vessel's collection.
				var result =	new PrefetchPathElement2(new EntityCollection<CRWOBTeamCrewDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamCrewDetailEntityFactory))),
							(IEntityRelation)GetRelationsForField("CRWOBTeamCrewDetails")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, 0, null, null, null, null, "CRWOBTeamCrewDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBTeamDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamDetails
		{
			get
			{
				// Here the name is the plural "CRWOBTeamDetails". The lookup uses the collection
				// name, not the entity name, so a singular key would fail at [0].
				var result =	new PrefetchPathElement2(new EntityCollection<CRWOBTeamDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamDetailEntityFactory))),
							(IEntityRelation)GetRelationsForField("CRWOBTeamDetails")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamDetailEntity, 0, null, null, null, null, "CRWOBTeamDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBTeamHierarchy' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamHierarchies
		{
			get
			{
				// The collection name "CRWOBTeamHierarchies" differs in spelling from the entity
				// name 'CRWOBTeamHierarchy'. Both forms are needed exactly as written.
				var result =	new PrefetchPathElement2(new EntityCollection<CRWOBTeamHierarchyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamHierarchyEntityFactory))),
							(IEntityRelation)GetRelationsForField("CRWOBTeamHierarchies")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamHierarchyEntity, 0, null, null, null, null, "CRWOBTeamHierarchies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBVesselTransactionMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBVesselTransactionMappings
		{
			get
			{
				// The limit is 0 and there is no filter, so every transaction mapping row linked
				// to the vessel is loaded. Callers that want fewer rows must add a filter to the
				// returned element.
				var result =	new PrefetchPathElement2(new EntityCollection<CRWOBVesselTransactionMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBVesselTransactionMappingEntityFactory))),
							(IEntityRelation)GetRelationsForField("CRWOBVesselTransactionMappings")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBVesselTransactionMappingEntity, 0, null, null, null, null, "CRWOBVesselTransactionMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectAuditLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectAuditLogs
		{
			get
			{
				// Audit log tables can grow without bound. With no row limit and no sort order,
				// the full set is fetched in whatever order the database returns it.
				var result =	new PrefetchPathElement2(new EntityCollection<DefectAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectAuditLogEntityFactory))),
							(IEntityRelation)GetRelationsForField("DefectAuditLogs")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectAuditLogEntity, 0, null, null, null, null, "DefectAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectReportWorkOrderHseassessment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrderHseassessments
		{
			get
			{
				// "DefectReportWorkOrderHseassessments" keeps the lower-case 'assessment' casing
				// of the entity name. The key is matched as written, so it must not be recased.
				var result =	new PrefetchPathElement2(new EntityCollection<DefectReportWorkOrderHseassessmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderHseassessmentEntityFactory))),
							(IEntityRelation)GetRelationsForField("DefectReportWorkOrderHseassessments")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity, 0, null, null, null, null, "DefectReportWorkOrderHseassessments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectTaskList' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectTaskLists
		{
			get
			{
				// A new element is returned per call. Sub-paths added under one caller's element
				// are not shared with any other caller.
				var result =	new PrefetchPathElement2(new EntityCollection<DefectTaskListEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectTaskListEntityFactory))),
							(IEntityRelation)GetRelationsForField("DefectTaskLists")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectTaskListEntity, 0, null, null, null, null, "DefectTaskLists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DefectWorkOrder' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDefectWorkOrders
		{
			get
			{
				// This is a one-to-many path from the vessel to its defect work orders. Nested
				// paths for children of work orders must be added to the returned element, not to
				// a shared one.
				var result =	new PrefetchPathElement2(new EntityCollection<DefectWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DefectWorkOrderEntityFactory))),
							(IEntityRelation)GetRelationsForField("DefectWorkOrders")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DefectWorkOrderEntity, 0, null, null, null, null, "DefectWorkOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocAttachment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocAttachments
		{
			get
			{
				// The same construction as the other paths. The relation is taken as the first
				// entry for "DocAttachments".
				var result =	new PrefetchPathElement2(new EntityCollection<DocAttachmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocAttachmentEntityFactory))),
							(IEntityRelation)GetRelationsForField("DocAttachments")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DocAttachmentEntity, 0, null, null, null, null, "DocAttachments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManSubscriptionVessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManSubscriptionVessels
		{
			get
			{
				// This loads the vessel's subscription rows. No filter is set here, so inactive
				// rows are included unless the caller filters them out.
				var result =	new PrefetchPathElement2(new EntityCollection<DocManSubscriptionVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManSubscriptionVesselEntityFactory))),
							(IEntityRelation)GetRelationsForField("DocManSubscriptionVessels")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DocManSubscriptionVesselEntity, 0, null, null, null, null, "DocManSubscriptionVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFile' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFiles
		{
			get
			{
				// Cloud file rows are fetched in full, with a limit of 0 and no exclusion list.
				// Large field values are not excluded unless the caller adds an exclusion list.
				var result =	new PrefetchPathElement2(new EntityCollection<DocManCloudFileEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileEntityFactory))),
							(IEntityRelation)GetRelationsForField("DocManCloudFiles")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileEntity, 0, null, null, null, null, "DocManCloudFiles", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFileComment' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileComments
		{
			get
			{
				// This links comments directly to the vessel, not through the cloud file path.
				// Loading them here does not nest them under their files.
				var result =	new PrefetchPathElement2(new EntityCollection<DocManCloudFileCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileCommentEntityFactory))),
							(IEntityRelation)GetRelationsForField("DocManCloudFileComments")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileCommentEntity, 0, null, null, null, null, "DocManCloudFileComments", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFileRequestLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileRequestLogs
		{
			get
			{
				// Request log rows are fetched without a limit or sort order, as with the other
				// log paths.
				var result =	new PrefetchPathElement2(new EntityCollection<DocManCloudFileRequestLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileRequestLogEntityFactory))),
							(IEntityRelation)GetRelationsForField("DocManCloudFileRequestLogs")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileRequestLogEntity, 0, null, null, null, null, "DocManCloudFileRequestLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFileTag' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileTags
		{
			get
			{
				// The tag rows hang directly off the vessel. The key "DocManCloudFileTags" must
				// match the relation name exactly.
				var result =	new PrefetchPathElement2(new EntityCollection<DocManCloudFileTagEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileTagEntityFactory))),
							(IEntityRelation)GetRelationsForField("DocManCloudFileTags")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileTagEntity, 0, null, null, null, null, "DocManCloudFileTags", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManCloudFileViewLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManCloudFileViewLogs
		{
			get
			{
				// View log rows are fetched in full. Add a filter to the returned element to
				// restrict them.
				var result =	new PrefetchPathElement2(new EntityCollection<DocManCloudFileViewLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManCloudFileViewLogEntityFactory))),
							(IEntityRelation)GetRelationsForField("DocManCloudFileViewLogs")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DocManCloudFileViewLogEntity, 0, null, null, null, null, "DocManCloudFileViewLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManDetails
		{
			get
			{
				// The key is the plural "DocManDetails" for the entity 'DocManDetail'.
				var result =	new PrefetchPathElement2(new EntityCollection<DocManDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailEntityFactory))),
							(IEntityRelation)GetRelationsForField("DocManDetails")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailEntity, 0, null, null, null, null, "DocManDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManDetailsSubscriptionLog' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManDetailsSubscriptionLogs
		{
			get
			{
				// The key is "DocManDetailsSubscriptionLogs", with the plural 'Details' inside. It
				// must be kept exactly as written for the relation lookup to succeed.
				var result =	new PrefetchPathElement2(new EntityCollection<DocManDetailsSubscriptionLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManDetailsSubscriptionLogEntityFactory))),
							(IEntityRelation)GetRelationsForField("DocManDetailsSubscriptionLogs")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DocManDetailsSubscriptionLogEntity, 0, null, null, null, null, "DocManDetailsSubscriptionLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocManVesselWhitelist' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocManVesselWhitelists
		{
			get
			{
				// This loads the vessel's whitelist rows as a one-to-many collection, with no
				// filter or limit.
				var result =	new PrefetchPathElement2(new EntityCollection<DocManVesselWhitelistEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocManVesselWhitelistEntityFactory))),
							(IEntityRelation)GetRelationsForField("DocManVesselWhitelists")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.DocManVesselWhitelistEntity, 0, null, null, null, null, "DocManVesselWhitelists", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignDetail' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignDetails
		{
			get
			{
				// This is the first of three drill campaign paths. Each one builds its own
				// element, and they can be added side by side to one prefetch path.
				var result =	new PrefetchPathElement2(new EntityCollection<VesDrillCampaignDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignDetailEntityFactory))),
							(IEntityRelation)GetRelationsForField("VesDrillCampaignDetails")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignDetailEntity, 0, null, null, null, null, "VesDrillCampaignDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignHistory' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignHistories
		{
			get
			{
				// The key is "VesDrillCampaignHistories", spelled with 'ies', while the entity
				// name is 'VesDrillCampaignHistory'.
				var result =	new PrefetchPathElement2(new EntityCollection<VesDrillCampaignHistoryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignHistoryEntityFactory))),
							(IEntityRelation)GetRelationsForField("VesDrillCampaignHistories")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignHistoryEntity, 0, null, null, null, null, "VesDrillCampaignHistories", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'VesDrillCampaignVesTypeFleetMapping' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVesDrillCampaignVesTypeFleetMappings
		{
			get
			{
				// This links mapping rows directly to the vessel through the relation named
				// "VesDrillCampaignVesTypeFleetMappings".
				var result =	new PrefetchPathElement2(new EntityCollection<VesDrillCampaignVesTypeFleetMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesDrillCampaignVesTypeFleetMappingEntityFactory))),
							(IEntityRelation)GetRelationsForField("VesDrillCampaignVesTypeFleetMappings")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesDrillCampaignVesTypeFleetMappingEntity, 0, null, null, null, null, "VesDrillCampaignVesTypeFleetMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		/// <summary>Creates and returns a new IPrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'EfmEformTemplateVessel' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEfmEformTemplateVessels
		{
			get
			{
				// This is the electronic form template link path. The key is
				// "EfmEformTemplateVessels", and the child EntityType must match
				// EfmEformTemplateVesselEntityFactory.
				var result =	new PrefetchPathElement2(new EntityCollection<EfmEformTemplateVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EfmEformTemplateVesselEntityFactory))),
							(IEntityRelation)GetRelationsForField("EfmEformTemplateVessels")[0], (int) EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, (int) EvraTo.DataServices.ShipSure.DAL.EntityType.EfmEformTemplateVesselEntity, 0, null, null, null, null, "EfmEformTemplateVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
				return result;
			}
		}

		#endregion
	}
}
#pragma warning restore
