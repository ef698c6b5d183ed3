namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CatalogSupplierEntity</summary>
    public class CatalogSupplierFields
    {
        /// <summary>Gets a CatId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId
        {
            // This resolves through CatalogSupplierFieldIndex. The same-named handles on the item
            // and section classes refer to other entities' columns.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.CatId)); }
        }

        /// <summary>Gets a CmpId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.CmpId)); }
        }

        /// <summary>Gets a CreatedBy field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.CreatedBy)); }
        }

        /// <summary>Gets a CreatedOn field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.CreatedOn)); }
        }

        /// <summary>Gets a CsId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsId
        {
            // This pairs with CatalogSupItemFields.CsId when the two entities are joined. Each
            // side must come from its own class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.CsId)); }
        }

        /// <summary>Gets a CurId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.CurId)); }
        }

        /// <summary>Gets a ExpiryDate field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpiryDate
        {
            // ExpiryDate and StartDate are separate handles. Any range check between them is built
            // by the caller, not here.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.ExpiryDate)); }
        }

        /// <summary>Gets a ExWorksCntId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExWorksCntId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.ExWorksCntId)); }
        }

        /// <summary>Gets a IsDeleted field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
        {
            // This IsDeleted belongs to the supplier entity. Filtering it does not filter the
            // IsDeleted columns on related entities.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.IsDeleted)); }
        }

        /// <summary>Gets a IsReplicateAllOffice field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsReplicateAllOffice
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.IsReplicateAllOffice)); }
        }

        /// <summary>Gets a PatIdQuality field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatIdQuality
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.PatIdQuality)); }
        }

        /// <summary>Gets a PrtId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.PrtId)); }
        }

        /// <summary>Gets a Rowguid field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.Rowguid)); }
        }

        /// <summary>Gets a SptId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SptId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.SptId)); }
        }

        /// <summary>Gets a StartDate field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.StartDate)); }
        }

        /// <summary>Gets a UpdatedBy field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.UpdatedBy)); }
        }

        /// <summary>Gets a UpdatedOn field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
        {
            // As elsewhere, the factory is called on every read, so repeated use in one expression
            // creates several independent handles for the same column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupplierFieldIndex.UpdatedOn)); }
        }
    }
}
