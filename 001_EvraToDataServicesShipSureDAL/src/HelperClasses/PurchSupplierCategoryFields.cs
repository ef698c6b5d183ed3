/*
 * Returns LLBLGen Pro EntityField2 objects for PurchSupplierCategoryEntity through static
 * read-only properties. Every getter forwards its own PurchSupplierCategoryFieldIndex member to
 * EntityFieldFactory.Create and casts the result, so the enum member decides which field comes
 * back. No state is kept and no order of reads is required. PurchSupplierCategoryMappingFields
 * below also has a PucId, but it resolves through its own index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PurchSupplierCategoryEntity</summary>
    public class PurchSupplierCategoryFields
    {
        /// <summary>Creates a new PurchSupplierCategoryEntity.PucCreatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PucCreatedBy
        {
            // Resolves the PucCreatedBy member. There is no null check, so a null result from the
            // factory passes through the cast to the caller.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryFieldIndex.PucCreatedBy); }
        }
        /// <summary>Creates a new PurchSupplierCategoryEntity.PucCreatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PucCreatedOn
        {
            // Resolves the PucCreatedOn member. With SortOperator and the LLBLGen | operator, it
            // can order categories by this field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryFieldIndex.PucCreatedOn); }
        }
        /// <summary>Creates a new PurchSupplierCategoryEntity.PucDescription field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PucDescription
        {
            // Resolves the PucDescription member. The getter only forwards the index; facts about
            // the field's type or length come from the factory.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryFieldIndex.PucDescription); }
        }
        /// <summary>Creates a new PurchSupplierCategoryEntity.PucId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PucId
        {
            // PucId for this entity. PurchSupplierCategoryMappingFields.PucId is a different field
            // because it uses another enum.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryFieldIndex.PucId); }
        }
        /// <summary>Creates a new PurchSupplierCategoryEntity.PucIsDeleted field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PucIsDeleted
        {
            // Can be compared with a value, e.g. PucIsDeleted == false, to form an LLBLGen Pro
            // filter predicate on this field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryFieldIndex.PucIsDeleted); }
        }
        /// <summary>Creates a new PurchSupplierCategoryEntity.PucSortOrder field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PucSortOrder
        {
            // Resolves the PucSortOrder member. Combined with SortOperator through |, it yields a
            // sort clause for fetching categories.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryFieldIndex.PucSortOrder); }
        }
        /// <summary>Creates a new PurchSupplierCategoryEntity.PucUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PucUpdatedBy
        {
            // Resolves the PucUpdatedBy member. Renaming the enum member without changing this
            // argument stops the project from compiling.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryFieldIndex.PucUpdatedBy); }
        }
        /// <summary>Creates a new PurchSupplierCategoryEntity.PucUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PucUpdatedOn
        {
            // Resolves the PucUpdatedOn member. Each read is a fresh factory call, with no stored
            // copy in this class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryFieldIndex.PucUpdatedOn); }
        }
        /// <summary>Creates a new PurchSupplierCategoryEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // This entity's Rowguid. It is bound to PurchSupplierCategoryFieldIndex, so it is not
            // interchangeable with the other Rowguid properties.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchSupplierCategoryFieldIndex.Rowguid); }
        }

    }
}
