namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CatalogSupItemEntity</summary>
    public class CatalogSupItemFields
    {
        /// <summary>Gets a CidId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidId
        {
            // This resolves through CatalogSupItemFieldIndex, not CatalogItemFieldIndex. Use this
            // handle when filtering the supplier item entity on CidId, and the CatalogItemFields
            // one when filtering the item entity.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.CidId)); }
        }

        /// <summary>Gets a CntIdOrigin field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntIdOrigin
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.CntIdOrigin)); }
        }

        /// <summary>Gets a CreatedBy field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.CreatedBy)); }
        }

        /// <summary>Gets a CreatedOn field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.CreatedOn)); }
        }

        /// <summary>Gets a CsiAvailability field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsiAvailability
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.CsiAvailability)); }
        }

        /// <summary>Gets a CsiBrand field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsiBrand
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.CsiBrand)); }
        }

        /// <summary>Gets a CsId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsId
        {
            // CsId also appears on CatalogSupplierFields. Joining the two entities on CsId needs
            // one handle from each class, since each is bound to its own entity.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.CsId)); }
        }

        /// <summary>Gets a CsiId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsiId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.CsiId)); }
        }

        /// <summary>Gets a CsiSupplierRemarks field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsiSupplierRemarks
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.CsiSupplierRemarks)); }
        }

        /// <summary>Gets a ExWorks field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExWorks
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.ExWorks)); }
        }

        /// <summary>Gets a IsDeleted field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
        {
            // This IsDeleted belongs to the supplier item entity only. A filter on it says nothing
            // about the IsDeleted columns on the item or supplier entities.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.IsDeleted)); }
        }

        /// <summary>Gets a MinOrderQty field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinOrderQty
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.MinOrderQty)); }
        }

        /// <summary>Gets a Rowguid field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.Rowguid)); }
        }

        /// <summary>Gets a UnitCost field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost
        {
            // The handle is only a field reference for expressions and carries no value.
            // Comparisons are built from it at query time.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.UnitCost)); }
        }

        /// <summary>Gets a UpdatedBy field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.UpdatedBy)); }
        }

        /// <summary>Gets a UpdatedOn field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogSupItemFieldIndex.UpdatedOn)); }
        }
    }
}
