namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CatalogSectionEntity</summary>
    public class CatalogSectionFields
    {
        /// <summary>Gets a CatId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId
        {
            // Like every property in this class, this resolves through CatalogSectionFieldIndex.
            // The CatId handle on CatalogItemFields or CatalogSupplierFields is a different field
            // object, even though the name is the same.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSectionFieldIndex.CatId)); }
        }

        /// <summary>Gets a CgsCreatedBy field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgsCreatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSectionFieldIndex.CgsCreatedBy)); }
        }

        /// <summary>Gets a CgsCreatedOn field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgsCreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSectionFieldIndex.CgsCreatedOn)); }
        }

        /// <summary>Gets a CgsDeleted field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgsDeleted
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSectionFieldIndex.CgsDeleted)); }
        }

        /// <summary>Gets a CgsDescription field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgsDescription
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSectionFieldIndex.CgsDescription)); }
        }

        /// <summary>Gets a CgsId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgsId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSectionFieldIndex.CgsId)); }
        }

        /// <summary>Gets a CgsParentId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgsParentId
        {
            // This is read per call like the rest. To compare a section with its parent in one
            // query, use two separate handles and distinguish them by alias.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSectionFieldIndex.CgsParentId)); }
        }

        /// <summary>Gets a CgsUpdatedBy field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgsUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSectionFieldIndex.CgsUpdatedBy)); }
        }

        /// <summary>Gets a CgsUpdatedOn field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgsUpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSectionFieldIndex.CgsUpdatedOn)); }
        }

        /// <summary>Gets a Rowguid field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Each access returns a separate instance, so aliasing this handle for a join leaves
            // later reads unaffected.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSectionFieldIndex.Rowguid)); }
        }
    }
}
