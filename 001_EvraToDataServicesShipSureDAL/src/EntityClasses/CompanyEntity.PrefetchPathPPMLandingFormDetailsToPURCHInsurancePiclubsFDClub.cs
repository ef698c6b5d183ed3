/*
 * Adds to the partial CompanyEntity a set of static LLBLGen Pro prefetch path elements, one for
 * each one-to-many relation from a company to a related entity, so a company fetch can also load
 * those related rows. Every getter follows one pattern. It builds a fresh PrefetchPathElement2
 * from an empty typed EntityCollection, whose factory comes from EntityFactoryCache2 for the child
 * type. It then adds the first relation that GetRelationsForField returns for a field name, the
 * company and child entity type codes, and that same field name as the property to fill. The
 * getters share no state, and the field-name string in each one is the only thing that ties it to
 * its relation.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'Company'.
    /// </summary>
    public partial class CompanyEntity : CommonEntityBase
    {
        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPPMLandingFormDetails
        {
            // Each read of this property builds a new element and a new collection, so a caller
            // can set options on the one it gets without changing later reads. The lookup result
            // is indexed at 0 with no check, so GetRelationsForField must return at least one
            // relation for "PPMLandingFormDetails". That name appears twice and must be the same
            // in both places.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMLandingFormDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PPMLandingFormDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPpmlandingFormDetails1
        {
            // This targets the same child entity as the getter above but follows a different
            // relation. Only the "PpmlandingFormDetails1" string tells them apart, so swapping the
            // two strings would load landing form details through the other relation.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMLandingFormDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PpmlandingFormDetails1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMLandingFormDetailEntity, 0, null, null, null, null, "PpmlandingFormDetails1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPpmscheduleTaskExtraInfos
        {
            // The factory is looked up in EntityFactoryCache2 by the factory's type. The generic
            // argument of EntityCollection, the factory type and the EntityType code must all name
            // PpmscheduleTaskExtraInfoEntity, or the prefetched rows would be built as a different
            // entity.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmscheduleTaskExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("PpmscheduleTaskExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmscheduleTaskExtraInfoEntity, 0, null, null, null, null, "PpmscheduleTaskExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPPMSpareSerialNumberDetails
        {
            // The two EntityType values are cast to int because the element takes plain integer
            // type codes. The first code is always the company, the parent side, and the second is
            // the child loaded into the collection.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PPMSpareSerialNumberDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PPMSpareSerialNumberDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMSpareSerialNumberDetailEntity, 0, null, null, null, null, "PPMSpareSerialNumberDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPpmworkOrderHistoryExtraInfos
        {
            // The literal zero and the four nulls leave the element with no item count, sorter,
            // filter, filter relations or alternate factory at this point. A caller that needs any
            // of these sets them on the returned element.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PpmworkOrderHistoryExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("PpmworkOrderHistoryExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmworkOrderHistoryExtraInfoEntity, 0, null, null, null, null, "PpmworkOrderHistoryExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathVesInventoryExtraInfos
        {
            // The RelationType passed last is OneToMany. It has to agree with the direction of the
            // relation read from GetRelationsForField, because the element fills a collection on
            // the company rather than a single reference.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesInventoryExtraInfoEntityFactory))), (IEntityRelation)GetRelationsForField("VesInventoryExtraInfos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesInventoryExtraInfoEntity, 0, null, null, null, null, "VesInventoryExtraInfos", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPmslibraryPartsConsumables
        {
            // The element is meant to be added to a company prefetch path before the fetch. This
            // getter on its own only describes how library parts and consumables link to the
            // company and runs no query.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PmslibraryPartsConsumableEntityFactory))), (IEntityRelation)GetRelationsForField("PmslibraryPartsConsumables")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PmslibraryPartsConsumableEntity, 0, null, null, null, null, "PmslibraryPartsConsumables", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPMSLibraryScheduleTasks
        {
            // Library schedule tasks follow the same pattern. The property name, the field name
            // string and the child type must change together if the relation is renamed in the
            // mapping.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PMSLibraryScheduleTaskEntityFactory))), (IEntityRelation)GetRelationsForField("PMSLibraryScheduleTasks")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PMSLibraryScheduleTaskEntity, 0, null, null, null, null, "PMSLibraryScheduleTasks", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathDeliveryAddress
        {
            // The name is singular, but the relation is still OneToMany and the element loads an
            // EntityCollection<DeliveryAddressEntity>. The company property it fills holds many
            // delivery addresses, not one.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.DeliveryAddressEntityFactory))), (IEntityRelation)GetRelationsForField("DeliveryAddress")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DeliveryAddressEntity, 0, null, null, null, null, "DeliveryAddress", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathENTPurchOrders
        {
            // ENTPurchOrderEntity rows are loaded into a fresh collection built by the
            // ENTPurchOrderEntityFactory taken from the factory cache.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPurchOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTPurchOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPurchOrderEntity, 0, null, null, null, null, "ENTPurchOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathENTPURCHPARTICULARs
        {
            // This is the first of two relations from the company to ENTPURCHPARTICULAREntity.
            // This one is chosen by the unsuffixed "ENTPURCHPARTICULARs" field name.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))), (IEntityRelation)GetRelationsForField("ENTPURCHPARTICULARs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "ENTPURCHPARTICULARs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathEntpurchparticulars1
        {
            // This is the second relation to the same particulars entity, chosen by
            // "Entpurchparticulars1". Because the child type code and factory are the same as the
            // getter above, the field name string alone decides which relation is used.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTPURCHPARTICULAREntityFactory))), (IEntityRelation)GetRelationsForField("Entpurchparticulars1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTPURCHPARTICULAREntity, 0, null, null, null, null, "Entpurchparticulars1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathENTSupOrders
        {
            // Supplier orders linked to the company are loaded through the "ENTSupOrders" relation
            // into an ENTSupOrderEntity collection.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTSupOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENTSupOrderEntityFactory))), (IEntityRelation)GetRelationsForField("ENTSupOrders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENTSupOrderEntity, 0, null, null, null, null, "ENTSupOrders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathOrderNotes
        {
            // Order notes follow the same pattern. Because each read builds a new element, two
            // prefetch paths that both include order notes do not share one element object.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.OrderNoteEntityFactory))), (IEntityRelation)GetRelationsForField("OrderNotes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.OrderNoteEntity, 0, null, null, null, null, "OrderNotes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPurchasingTrackers
        {
            // Purchasing trackers related to the company are prefetched by the
            // "PurchasingTrackers" relation, with the child type code PurchasingTrackerEntity.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchasingTrackerEntityFactory))), (IEntityRelation)GetRelationsForField("PurchasingTrackers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchasingTrackerEntity, 0, null, null, null, null, "PurchasingTrackers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPurchCompanyComplianceDetails
        {
            // Compliance detail rows for the company are prefetched through the
            // "PurchCompanyComplianceDetails" relation into a PurchCompanyComplianceDetailEntity
            // collection.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchCompanyComplianceDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PurchCompanyComplianceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("PurchCompanyComplianceDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PurchCompanyComplianceDetailEntity, 0, null, null, null, null, "PurchCompanyComplianceDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPURCHCompanyCreditDaysDiscounts
        {
            // Credit days discount rows are prefetched through "PURCHCompanyCreditDaysDiscounts",
            // and the collection's factory is resolved from the cache by
            // PURCHCompanyCreditDaysDiscountEntityFactory.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHCompanyCreditDaysDiscountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHCompanyCreditDaysDiscountEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHCompanyCreditDaysDiscounts")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHCompanyCreditDaysDiscountEntity, 0, null, null, null, null, "PURCHCompanyCreditDaysDiscounts", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPURCHInsuranceHullMachineriesHMLead
        {
            // This is the first of five getters that all target PURCHInsuranceHullMachineryEntity
            // with the same factory and type code. Each one differs only in the field name, so
            // this element follows the "PURCHInsuranceHullMachineriesHMLead" relation.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsuranceHullMachineryEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHInsuranceHullMachineriesHMLead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, 0, null, null, null, null, "PURCHInsuranceHullMachineriesHMLead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPURCHInsuranceHullMachineriesIVLead
        {
            // The same hull and machinery child type is reached here through the
            // "PURCHInsuranceHullMachineriesIVLead" relation, so it loads a different set of rows
            // from the HMLead element.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsuranceHullMachineryEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHInsuranceHullMachineriesIVLead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, 0, null, null, null, null, "PURCHInsuranceHullMachineriesIVLead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPURCHInsuranceHullMachineryLOHLead
        {
            // The name is singular, but this still uses OneToMany and fills a collection, through
            // the "PURCHInsuranceHullMachineryLOHLead" relation to hull and machinery rows.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsuranceHullMachineryEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHInsuranceHullMachineryLOHLead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, 0, null, null, null, null, "PURCHInsuranceHullMachineryLOHLead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPURCHInsuranceHullMachineriesReInsured
        {
            // The fourth hull and machinery relation, "PURCHInsuranceHullMachineriesReInsured", is
            // built exactly like the others, so a typo in this string would only surface when the
            // relation lookup runs.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsuranceHullMachineryEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHInsuranceHullMachineriesReInsured")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, 0, null, null, null, null, "PURCHInsuranceHullMachineriesReInsured", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPURCHInsuranceHullMachineriesWarLead
        {
            // The fifth and last hull and machinery relation,
            // "PURCHInsuranceHullMachineriesWarLead", reuses the same factory and child type code
            // as the four getters above it.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsuranceHullMachineryEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHInsuranceHullMachineriesWarLead")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, 0, null, null, null, null, "PURCHInsuranceHullMachineriesWarLead", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }

        /// <remarks>Meant for internal use.</remarks>
        public static IPrefetchPathElement2 PrefetchPathPURCHInsurancePiclubsFDClub
        {
            // The final getter prefetches PURCHInsurancePiclubEntity rows through the
            // "PURCHInsurancePiclubsFDClub" relation, with the same zero, nulls and OneToMany
            // arguments as every other element here.
            get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PURCHInsurancePiclubEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHInsurancePiclubsFDClub")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsurancePiclubEntity, 0, null, null, null, null, "PURCHInsurancePiclubsFDClub", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
        }
    }
}
