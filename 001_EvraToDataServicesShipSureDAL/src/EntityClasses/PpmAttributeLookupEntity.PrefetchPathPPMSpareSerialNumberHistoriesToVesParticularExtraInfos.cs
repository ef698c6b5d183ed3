namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PpmAttributeLookup'.<br /><br /></summary>
	public partial class PpmAttributeLookupEntity : CommonEntityBase
	{
		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PPMSpareSerialNumberHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPPMSpareSerialNumberHistories
		{
			get
			{
				// A new element is built on every read, so a caller can add a sorter, filter or
				// sub-path to it without changing what other callers get from this property.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberHistoryEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PPMSpareSerialNumberHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity, 0, null, null, null, null, "PPMSpareSerialNumberHistories", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PPMSpareSerialNumberHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmspareSerialNumberHistoriesSource
		{
			get
			{
				// This reaches the same entity type as PrefetchPathPPMSpareSerialNumberHistories
				// but through the "PpmspareSerialNumberHistoriesSource" relation. The two paths
				// can return different rows for the same lookup record, so they are not
				// interchangeable.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberHistoryEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberHistoryEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmspareSerialNumberHistoriesSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberHistoryEntity, 0, null, null, null, null, "PpmspareSerialNumberHistoriesSource", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PpmVesParticRuntimeHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmVesParticRuntimeHistories
		{
			get
			{
				// The destination is PpmAttributeLookupEntity and the fetched type is
				// PpmVesParticRuntimeHistoryEntity. These two EntityType values have to agree with
				// the relation named "PpmVesParticRuntimeHistories", or the fetched rows will not
				// attach to their parents.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmVesParticRuntimeHistoryEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmVesParticRuntimeHistoryEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmVesParticRuntimeHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmVesParticRuntimeHistoryEntity, 0, null, null, null, null, "PpmVesParticRuntimeHistories", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PPMVesPMSRequest' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPPMVesPMSRequests
		{
			get
			{
				// Loads PPMVesPMSRequestEntity rows through the "PPMVesPMSRequests" relation.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMVesPMSRequestEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PPMVesPMSRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesPMSRequestEntity, 0, null, null, null, null, "PPMVesPMSRequests", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PPMVesPMSRequest' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmvesPmsrequests1
		{
			get
			{
				// PpmvesPmsrequests1 targets the same type as PrefetchPathPPMVesPMSRequests but
				// uses its own relation. Both can be added to one path when both sets of related
				// requests are needed.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesPMSRequestEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMVesPMSRequestEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmvesPmsrequests1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesPMSRequestEntity, 0, null, null, null, null, "PpmvesPmsrequests1", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PPMVesselParticularFuelTypeReadingHistory' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPPMVesselParticularFuelTypeReadingHistories
		{
			get
			{
				// Loads fuel-type reading history rows, one-to-many from this lookup, with no
				// limit, sort or filter.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMVesselParticularFuelTypeReadingHistoryEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMVesselParticularFuelTypeReadingHistoryEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PPMVesselParticularFuelTypeReadingHistories")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMVesselParticularFuelTypeReadingHistoryEntity, 0, null, null, null, null, "PPMVesselParticularFuelTypeReadingHistories", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PPMWorkOrderBlockDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmworkOrderBlockDetailsSource
		{
			get
			{
				// The relation and property name "PpmworkOrderBlockDetailsSource" pick one of two
				// relations to PPMWorkOrderBlockDetailEntity. The other is
				// PrefetchPathPpmworkOrderBlockDetailsStatus.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockDetailEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmworkOrderBlockDetailsSource")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockDetailEntity, 0, null, null, null, null, "PpmworkOrderBlockDetailsSource", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PPMWorkOrderBlockDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmworkOrderBlockDetailsStatus
		{
			get
			{
				// Goes through the "PpmworkOrderBlockDetailsStatus" relation, so it fills a
				// collection that is kept apart from the one for PpmworkOrderBlockDetailsSource,
				// even though both hold the same entity type.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockDetailEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmworkOrderBlockDetailsStatus")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockDetailEntity, 0, null, null, null, null, "PpmworkOrderBlockDetailsStatus", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PPMWorkOrderBlockedInventoryDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPPMWorkOrderBlockedInventoryDetails
		{
			get
			{
				// Loads PPMWorkOrderBlockedInventoryDetailEntity rows tied to this lookup, with
				// the same no-limit, no-filter settings as the other paths.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMWorkOrderBlockedInventoryDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMWorkOrderBlockedInventoryDetailEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PPMWorkOrderBlockedInventoryDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMWorkOrderBlockedInventoryDetailEntity, 0, null, null, null, null, "PPMWorkOrderBlockedInventoryDetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PpmWorkOrderHistoryDocument' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmWorkOrderHistoryDocuments
		{
			get
			{
				// Loads PpmWorkOrderHistoryDocumentEntity rows through the
				// "PpmWorkOrderHistoryDocuments" relation.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderHistoryDocumentEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderHistoryDocumentEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmWorkOrderHistoryDocuments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderHistoryDocumentEntity, 0, null, null, null, null, "PpmWorkOrderHistoryDocuments", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PpmworkOrderHistoryExtraInfo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryExtraInfos
		{
			get
			{
				// The first of two paths to PpmworkOrderHistoryExtraInfoEntity. Its relation name
				// has no trailing underscore.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmworkOrderHistoryExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, 0, null, null, null, null, "PpmworkOrderHistoryExtraInfos", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PpmworkOrderHistoryExtraInfo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryExtraInfos_
		{
			get
			{
				// The trailing underscore in "PpmworkOrderHistoryExtraInfos_" is part of the field
				// name and must be kept exactly as written. Dropping it makes this path resolve to
				// the relation used by PrefetchPathPpmworkOrderHistoryExtraInfos.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmworkOrderHistoryExtraInfos_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, 0, null, null, null, null, "PpmworkOrderHistoryExtraInfos_", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PpmWorkOrderRescheduled' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmWorkOrderRescheduleds
		{
			get
			{
				// The first of two paths to PpmWorkOrderRescheduledEntity, through the
				// "PpmWorkOrderRescheduleds" relation.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderRescheduledEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmWorkOrderRescheduleds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, 0, null, null, null, null, "PpmWorkOrderRescheduleds", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'PpmWorkOrderRescheduled' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPpmWorkOrderRescheduleds1
		{
			get
			{
				// Uses the "PpmWorkOrderRescheduleds1" relation, so it fills a collection separate
				// from PrefetchPathPpmWorkOrderRescheduleds.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmWorkOrderRescheduledEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmWorkOrderRescheduledEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PpmWorkOrderRescheduleds1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderRescheduledEntity, 0, null, null, null, null, "PpmWorkOrderRescheduleds1", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'ScheduleTaskAttributeDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathScheduleTaskAttributeDetails
		{
			get
			{
				// Loads ScheduleTaskAttributeDetailEntity rows linked to this lookup.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ScheduleTaskAttributeDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ScheduleTaskAttributeDetailEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ScheduleTaskAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ScheduleTaskAttributeDetailEntity, 0, null, null, null, null, "ScheduleTaskAttributeDetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'TaskSparePart' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathTaskSpareParts
		{
			get
			{
				// Loads TaskSparePartEntity rows linked to this lookup.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TaskSparePartEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.TaskSparePartEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("TaskSpareParts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.TaskSparePartEntity, 0, null, null, null, null, "TaskSpareParts", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesInventoryExtraInfo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesInventoryExtraInfosType
		{
			get
			{
				// The field name "VesInventoryExtraInfosType" ends in Type, so the relation must
				// be looked up under that exact name.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryExtraInfoEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesInventoryExtraInfosType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, 0, null, null, null, null, "VesInventoryExtraInfosType", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesInventoryValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesInventoryValues
		{
			get
			{
				// The first of three paths to VesInventoryValueEntity. Each one names a different
				// relation, and each must keep its own name.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesInventoryValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, 0, null, null, null, null, "VesInventoryValues", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesInventoryValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesInventoryValues_
		{
			get
			{
				// The trailing underscore in "VesInventoryValues_" tells this relation apart from
				// "VesInventoryValues" and "VesInventoryValues1".
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesInventoryValues_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, 0, null, null, null, null, "VesInventoryValues_", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesInventoryValue' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesInventoryValues1
		{
			get
			{
				// "VesInventoryValues1" is the third relation to VesInventoryValueEntity. Its
				// results go into a separate collection on this entity.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryValueEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryValueEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesInventoryValues1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, 0, null, null, null, null, "VesInventoryValues1", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesparticularAlternateDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesparticularAlternateDetails
		{
			get
			{
				// Loads VesparticularAlternateDetailEntity rows through the
				// "VesparticularAlternateDetails" relation.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularAlternateDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesparticularAlternateDetailEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesparticularAlternateDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularAlternateDetailEntity, 0, null, null, null, null, "VesparticularAlternateDetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesParticularAttributeDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesParticularAttributeDetails
		{
			get
			{
				// Loads VesParticularAttributeDetailEntity rows through the
				// "VesParticularAttributeDetails" relation.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularAttributeDetailEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularAttributeDetailEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesParticularAttributeDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularAttributeDetailEntity, 0, null, null, null, null, "VesParticularAttributeDetails", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities of type 'VesParticularExtraInfo' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesParticularExtraInfos
		{
			get
			{
				// Loads VesParticularExtraInfoEntity rows through the "VesParticularExtraInfos"
				// relation, one-to-many from this lookup.
				return new global::SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesParticularExtraInfoEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesParticularExtraInfoEntityFactory))),
					(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesParticularExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesParticularExtraInfoEntity, 0, null, null, null, null, "VesParticularExtraInfos", global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
	}
}
