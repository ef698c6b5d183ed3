/*
 * Supplies EntityField2 objects for PurchOrderTrackingEntity, one static property per field, for
 * use when building LLBLGen Pro queries. Each getter sends its own PurchOrderTrackingFieldIndex
 * member to EntityFieldFactory.Create and casts the answer. Nothing is cached or shared between
 * properties. Property names coincide with fields on other entities, such as CoyId, PotId and
 * Rowguid, but the enum argument keeps them tied to this entity.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PurchOrderTrackingEntity</summary>
    public class PurchOrderTrackingFields
    {
        /// <summary>Creates a new PurchOrderTrackingEntity.CoyId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
        {
            // Resolves PurchOrderTrackingFieldIndex.CoyId. A predicate built from this field
            // targets this entity, not PurchOrderTextEntity's CoyId.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTrackingFieldIndex.CoyId); }
        }
        /// <summary>Creates a new PurchOrderTrackingEntity.OrdId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdId
        {
            // Resolves the OrdId member. The property name and the index member must stay
            // identical; changing the enum alone breaks compilation here.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTrackingFieldIndex.OrdId); }
        }
        /// <summary>Creates a new PurchOrderTrackingEntity.OrdOrderno field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderno
        {
            // Resolves the OrdOrderno member. The index value is forwarded unchanged, and nothing
            // in the getter checks it.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTrackingFieldIndex.OrdOrderno); }
        }
        /// <summary>Creates a new PurchOrderTrackingEntity.PotComment field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotComment
        {
            // Resolves the PotComment member. Reading it repeatedly calls the factory each time,
            // so it can be kept in a local when reused.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTrackingFieldIndex.PotComment); }
        }
        /// <summary>Creates a new PurchOrderTrackingEntity.PotId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotId
        {
            // Bound to PurchOrderTrackingFieldIndex.PotId, not to PurchOrderTextFieldIndex.PotId,
            // even though the property names match.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTrackingFieldIndex.PotId); }
        }
        /// <summary>Creates a new PurchOrderTrackingEntity.PotTrackedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotTrackedBy
        {
            // Resolves the PotTrackedBy member. It follows the same single-expression pattern as
            // every getter here: factory call, cast, return.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTrackingFieldIndex.PotTrackedBy); }
        }
        /// <summary>Creates a new PurchOrderTrackingEntity.PotTrackedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotTrackedOn
        {
            // With LLBLGen Pro, comparing this field with a value yields a predicate, e.g. to
            // filter rows by PotTrackedOn.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTrackingFieldIndex.PotTrackedOn); }
        }
        /// <summary>Creates a new PurchOrderTrackingEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid for this entity only. The enum argument is what separates it from the
            // identically named properties elsewhere.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTrackingFieldIndex.Rowguid); }
        }

    }
}
