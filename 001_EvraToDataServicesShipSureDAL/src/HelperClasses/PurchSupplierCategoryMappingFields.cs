/*
 * Provides LLBLGen Pro EntityField2 objects for PurchSupplierCategoryMappingEntity, with one
 * static property per field. Each getter passes its PurchSupplierCategoryMappingFieldIndex member
 * to EntityFieldFactory.Create and casts the result. PucId here and PucId on
 * PurchSupplierCategoryFields resolve through different enums, so a query joining the two entities
 * needs both properties. The class keeps no state and needs no call order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PurchSupplierCategoryMappingEntity</summary>
    public class PurchSupplierCategoryMappingFields
    {
        /// <summary>Creates a new PurchSupplierCategoryMappingEntity.CmpId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
        {
            // Resolves the CmpId member of this entity's enum. The value is forwarded without any
            // check before the factory call.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryMappingFieldIndex.CmpId); }
        }
        /// <summary>Creates a new PurchSupplierCategoryMappingEntity.PucId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PucId
        {
            // The mapping entity's own PucId field. For a match against the category entity,
            // compare it with PurchSupplierCategoryFields.PucId rather than reusing this property.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryMappingFieldIndex.PucId); }
        }
        /// <summary>Creates a new PurchSupplierCategoryMappingEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid bound to PurchSupplierCategoryMappingFieldIndex. Like all getters here, it
            // calls the factory on every read.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryMappingFieldIndex.Rowguid); }
        }
        /// <summary>Creates a new PurchSupplierCategoryMappingEntity.SumCreatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SumCreatedBy
        {
            // Resolves the SumCreatedBy member. If the factory returns an object that is not an
            // EntityField2, the cast throws InvalidCastException.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryMappingFieldIndex.SumCreatedBy); }
        }
        /// <summary>Creates a new PurchSupplierCategoryMappingEntity.SumCreatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SumCreatedOn
        {
            // Resolves the SumCreatedOn member. With SortOperator and the | operator, it sorts
            // mapping rows by this field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryMappingFieldIndex.SumCreatedOn); }
        }
        /// <summary>Creates a new PurchSupplierCategoryMappingEntity.SumId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SumId
        {
            // Resolves the SumId member. The property and the enum member share the name, and the
            // enum member is what selects the field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryMappingFieldIndex.SumId); }
        }
        /// <summary>Creates a new PurchSupplierCategoryMappingEntity.SumIsDeleted field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SumIsDeleted
        {
            // Comparing this field with a value, e.g. SumIsDeleted == false, gives an LLBLGen Pro
            // predicate for filtering mapping rows.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryMappingFieldIndex.SumIsDeleted); }
        }
        /// <summary>Creates a new PurchSupplierCategoryMappingEntity.SumUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SumUpdatedBy
        {
            // Resolves the SumUpdatedBy member. It uses the same pattern as SumCreatedBy,
            // differing only in the index passed.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryMappingFieldIndex.SumUpdatedBy); }
        }
        /// <summary>Creates a new PurchSupplierCategoryMappingEntity.SumUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SumUpdatedOn
        {
            // Resolves the SumUpdatedOn member, the last field of this class. A new enum member
            // has no property here until a matching getter is added.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryMappingFieldIndex.SumUpdatedOn); }
        }

    }
}
