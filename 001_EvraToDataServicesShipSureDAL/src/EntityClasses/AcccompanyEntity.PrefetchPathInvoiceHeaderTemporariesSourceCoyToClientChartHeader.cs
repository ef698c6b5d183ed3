/*
 * Builds, on demand, the prefetch path elements that let an LLBLGen adapter load entities related
 * to an Acccompany entity during the same fetch as the Acccompany rows. Each static property
 * follows one pattern. It creates an empty collection for the related type from the cached factory
 * and looks up the relation registered under a field name. It then tags the parent and child ends
 * with their EntityType numbers and names the property the results are attached to. The first
 * twenty properties are one-to-many paths into collections, the last four are many-to-one paths to
 * a single entity, and no state is kept between calls.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>Entity class which represents the entity 'acccompany'. <br/><br/></summary>
	public partial class AcccompanyEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
        /// <summary>
        /// Every read builds a new element, so a caller can add a sort, filter or sub-path to the
        /// one it receives without changing what other callers get. The property is static because
        /// it needs no entity instance.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathInvoiceHeaderTemporariesSourceCoy
        {
            get
            {
                // Indexing [0] assumes GetRelationsForField returns at least one relation for this
                // field name, and only the first relation is used. The same string is passed as
                // the property name, so renaming one without the other separates the fetched rows
                // from the field they are meant to fill.
                return new PrefetchPathElement2(new EntityCollection<InvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvoiceHeaderTemporaryEntityFactory))),
					(IEntityRelation)GetRelationsForField("InvoiceHeaderTemporariesSourceCoy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceHeaderTemporaryEntity, 0, null, null, null, null, "InvoiceHeaderTemporariesSourceCoy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Fetched InvRateSchedule rows are added to the InvRateSchedules collection of the
        /// Acccompany they belong to, as the relation type is OneToMany.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathInvRateSchedules
        {
            get
            {
                // The 0 and the four nulls leave the element with no row limit, ordering, filter,
                // filter relations or custom factory. A caller who needs those sets them on the
                // returned element.
                return new PrefetchPathElement2(new EntityCollection<InvRateScheduleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InvRateScheduleEntityFactory))),
					(IEntityRelation)GetRelationsForField("InvRateSchedules")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvRateScheduleEntity, 0, null, null, null, null, "InvRateSchedules", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads INVTaskBatchRequest children into the INVTaskBatchRequests collection. The
        /// EntityType casts give the path the integer codes it needs for the parent and child
        /// types.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathINVTaskBatchRequests
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<INVTaskBatchRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(INVTaskBatchRequestEntityFactory))),
					(IEntityRelation)GetRelationsForField("INVTaskBatchRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.INVTaskBatchRequestEntity, 0, null, null, null, null, "INVTaskBatchRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Although the name is singular, this path is OneToMany, so UserAccountingCompany is
        /// filled as a collection of UserAccountingCompanyEntity objects.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathUserAccountingCompany
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<UserAccountingCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserAccountingCompanyEntityFactory))),
					(IEntityRelation)GetRelationsForField("UserAccountingCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserAccountingCompanyEntity, 0, null, null, null, null, "UserAccountingCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads Vessaccomp children into the Vessaccomps collection. The factory from
        /// EntityFactoryCache2 is what the fetch uses to create each VessaccompEntity it reads.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVessaccomps
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<VessaccompEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessaccompEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vessaccomps")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessaccompEntity, 0, null, null, null, null, "Vessaccomps", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads VesselInvBasicServiceItem children into the VesselInvBasicServiceItems collection.
        /// The relation is found by field name, so that name must stay registered for this entity.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesselInvBasicServiceItems
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<VesselInvBasicServiceItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselInvBasicServiceItemEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesselInvBasicServiceItems")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselInvBasicServiceItemEntity, 0, null, null, null, null, "VesselInvBasicServiceItems", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads VessInvoiceHeaderTemporary children through the relation registered as
        /// "VessInvoiceHeaderTemporaries".
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporaries
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<VessInvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessInvoiceHeaderTemporaryEntityFactory))),
					(IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporaries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Targets the same entity type as PrefetchPathVessInvoiceHeaderTemporaries but resolves a
        /// different relation, chosen only by the field name "VessInvoiceHeaderTemporaries1". Its
        /// results fill that separately named property.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVessInvoiceHeaderTemporaries1
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<VessInvoiceHeaderTemporaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VessInvoiceHeaderTemporaryEntityFactory))),
					(IEntityRelation)GetRelationsForField("VessInvoiceHeaderTemporaries1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VessInvoiceHeaderTemporaryEntity, 0, null, null, null, null, "VessInvoiceHeaderTemporaries1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads BudgetBidRequest children into the BudgetBidRequests collection of each Acccompany
        /// in the fetch.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathBudgetBidRequests
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory))),
					(IEntityRelation)GetRelationsForField("BudgetBidRequests")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, 0, null, null, null, null, "BudgetBidRequests", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// The field name here is "EntcatalogueAccCompanies" while the entity type is
        /// EntCatalogueAccCompanyEntity. The string must match the registered field exactly, case
        /// included, for the relation lookup to succeed.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathEntcatalogueAccCompanies
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<EntCatalogueAccCompanyEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EntCatalogueAccCompanyEntityFactory))),
					(IEntityRelation)GetRelationsForField("EntcatalogueAccCompanies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EntCatalogueAccCompanyEntity, 0, null, null, null, null, "EntcatalogueAccCompanies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads CrewServiceDetail children into the CrewServiceDetails collection. Reading the
        /// property twice yields two independent elements.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathCrewServiceDetails
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<CrewServiceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("CrewServiceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads PRLClient children into the PRLClients collection through the first relation
        /// registered under that field name.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathPRLClients
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<PRLClientEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLClientEntityFactory))),
					(IEntityRelation)GetRelationsForField("PRLClients")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLClientEntity, 0, null, null, null, null, "PRLClients", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads VesInventoryValue children into the VesInventoryValues collection, with no limit
        /// or ordering unless the caller adds them.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesInventoryValues
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<VesInventoryValueEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesInventoryValueEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesInventoryValues")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryValueEntity, 0, null, null, null, null, "VesInventoryValues", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// The field name "ENTPURCHINVENTORies" is used as it stands both to find the relation and
        /// to name the target property, so both uses must agree.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathENTPURCHINVENTORies
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<ENTPURCHINVENTORYEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHINVENTORYEntityFactory))),
					(IEntityRelation)GetRelationsForField("ENTPURCHINVENTORies")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHINVENTORYEntity, 0, null, null, null, null, "ENTPURCHINVENTORies", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads ENTPurchOrder children into the ENTPurchOrders collection of each parent
        /// Acccompany.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathENTPurchOrders
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPurchOrderEntityFactory))),
					(IEntityRelation)GetRelationsForField("ENTPurchOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads ENTPURCHPARTICULAR children into the ENTPURCHPARTICULARs collection, built from
        /// the ENTPURCHPARTICULAREntityFactory taken from the cache.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULARs
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(ENTPURCHPARTICULAREntityFactory))),
					(IEntityRelation)GetRelationsForField("ENTPURCHPARTICULARs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULARs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads InventoryHistoryReason children into the InventoryHistoryReasons collection of
        /// each fetched Acccompany.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathInventoryHistoryReasons
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<InventoryHistoryReasonEntity>(EntityFactoryCache2.GetEntityFactory(typeof(InventoryHistoryReasonEntityFactory))),
					(IEntityRelation)GetRelationsForField("InventoryHistoryReasons")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InventoryHistoryReasonEntity, 0, null, null, null, null, "InventoryHistoryReasons", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads Purchorder children into the Purchorders collection through a OneToMany relation.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathPurchorders
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<PurchorderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PurchorderEntityFactory))),
					(IEntityRelation)GetRelationsForField("Purchorders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchorderEntity, 0, null, null, null, null, "Purchorders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Loads Vesparticular children into the Vesparticulars collection. Each fetched row is
        /// matched to its parent through the relation found under this name.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesparticulars
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<VesparticularEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))),
					(IEntityRelation)GetRelationsForField("Vesparticulars")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticulars", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// Despite the singular name, this path is OneToMany, so VesselManagementDetail receives a
        /// collection of VesselManagementDetailEntity objects rather than one entity.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathVesselManagementDetail
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection<VesselManagementDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("VesselManagementDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementDetailEntity, 0, null, null, null, null, "VesselManagementDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
            }
        }
        /// <summary>
        /// This property and the three after it use the non-generic EntityCollection and
        /// RelationType.ManyToOne. Each Acccompany therefore relates to at most one
        /// AccountingCompanyBusinessStream, which is set on the single-entity property of that
        /// name.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathAccountingCompanyBusinessStream
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountingCompanyBusinessStreamEntityFactory))),
					(IEntityRelation)GetRelationsForField("AccountingCompanyBusinessStream")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyBusinessStreamEntity, 0, null, null, null, null, "AccountingCompanyBusinessStream", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }
        /// <summary>
        /// Many-to-one path that sets the AccountingCompanyStatusCode property of each Acccompany
        /// to its related status code entity, if one is found.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathAccountingCompanyStatusCode
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AccountingCompanyStatusCodeEntityFactory))),
					(IEntityRelation)GetRelationsForField("AccountingCompanyStatusCode")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AccountingCompanyStatusCodeEntity, 0, null, null, null, null, "AccountingCompanyStatusCode", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }
        /// <summary>
        /// Many-to-one path to the ChartHeader entity. The collection passed in only holds fetched
        /// rows until they are assigned to the ChartHeader property.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathChartHeader
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ChartHeaderEntityFactory))),
					(IEntityRelation)GetRelationsForField("ChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ChartHeaderEntity, 0, null, null, null, null, "ChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }
        /// <summary>
        /// Many-to-one path to ClientChartHeader. It is distinct from PrefetchPathChartHeader
        /// because it uses its own relation, entity factory and EntityType code.
        /// </summary>
        public static IPrefetchPathElement2 PrefetchPathClientChartHeader
        {
            get
            {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ClientChartHeaderEntityFactory))),
					(IEntityRelation)GetRelationsForField("ClientChartHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ClientChartHeaderEntity, 0, null, null, null, null, "ClientChartHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
            }
        }
	}
}
