namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CatalogItemEntity</summary>
    public class CatalogItemFields
    {
        /// <summary>Gets a CatId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId
        {
            // The factory is called on every read and nothing is cached here, so each access
            // yields its own field instance. Callers may set an alias or object name on one handle
            // without affecting other handles for the same column. The cast assumes the factory
            // returns an EntityField2 for this index; otherwise it throws InvalidCastException at
            // first access rather than at compile time.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CatId)); }
        }

        /// <summary>Gets a CertificateName field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CertificateName
        {
            // The property name and the CatalogItemFieldIndex member must stay paired. If the
            // index named a different member, the code would still compile, and queries would
            // silently read or filter on the wrong column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CertificateName)); }
        }

        /// <summary>Gets a CertificateRequired field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CertificateRequired
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CertificateRequired)); }
        }

        /// <summary>Gets a CgsId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgsId
        {
            // CgsId also exists on CatalogSectionFields. That handle is built from
            // CatalogSectionFieldIndex, so the two handles belong to different entities and are
            // not interchangeable, even though the names match.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CgsId)); }
        }

        /// <summary>Gets a CidDiscontinued field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidDiscontinued
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidDiscontinued)); }
        }

        /// <summary>Gets a CidEanNo field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidEanNo
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidEanNo)); }
        }

        /// <summary>Gets a CidEquipmentPartDescription field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidEquipmentPartDescription
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidEquipmentPartDescription)); }
        }

        /// <summary>Gets a CidEquivalentNumber field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidEquivalentNumber
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidEquivalentNumber)); }
        }

        /// <summary>Gets a CidHeight field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidHeight
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidHeight)); }
        }

        /// <summary>Gets a CidId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidId
        {
            // CidId also exists on CatalogSupItemFields with its own index enum. A join between
            // the two entities needs both handles, one from each class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidId)); }
        }

        /// <summary>Gets a CidImageUrl field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidImageUrl
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidImageUrl)); }
        }

        /// <summary>Gets a CidLebgth field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidLebgth
        {
            // The member name is used exactly as spelled in CatalogItemFieldIndex. Renaming this
            // property alone would not change which column it refers to.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidLebgth)); }
        }

        /// <summary>Gets a CidPackSize field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidPackSize
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidPackSize)); }
        }

        /// <summary>Gets a CidShelfLifeDuration field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidShelfLifeDuration
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidShelfLifeDuration)); }
        }

        /// <summary>Gets a CidVolume field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidVolume
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidVolume)); }
        }

        /// <summary>Gets a CidWeight field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidWeight
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidWeight)); }
        }

        /// <summary>Gets a CidWidth field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CidWidth
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CidWidth)); }
        }

        /// <summary>Gets a ComponentName field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.ComponentName)); }
        }

        /// <summary>Gets a CreatedBy field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CreatedBy)); }
        }

        /// <summary>Gets a CreatedOn field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.CreatedOn)); }
        }

        /// <summary>Gets a Description field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.Description)); }
        }

        /// <summary>Gets a DglId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DglId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.DglId)); }
        }

        /// <summary>Gets a DrawingPos field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrawingPos
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.DrawingPos)); }
        }

        /// <summary>Gets a HarmonizedNumber field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedNumber
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.HarmonizedNumber)); }
        }

        /// <summary>Gets a HarmonizedWeight field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HarmonizedWeight
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.HarmonizedWeight)); }
        }

        /// <summary>Gets a InternalRefNo field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InternalRefNo
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.InternalRefNo)); }
        }

        /// <summary>Gets a IsDangerousGoods field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDangerousGoods
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.IsDangerousGoods)); }
        }

        /// <summary>Gets a IsDeleted field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted
        {
            // Every read builds a fresh handle, so a filter built from this property never shares
            // state with another filter.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.IsDeleted)); }
        }

        /// <summary>Gets a MakersRef field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakersRef
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.MakersRef)); }
        }

        /// <summary>Gets a MlaIdShelfLifeDuration field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdShelfLifeDuration
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.MlaIdShelfLifeDuration)); }
        }

        /// <summary>Gets a MunId field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.MunId)); }
        }

        /// <summary>Gets a MunIdLengthWidthHeight field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunIdLengthWidthHeight
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.MunIdLengthWidthHeight)); }
        }

        /// <summary>Gets a MunIdPackSize field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunIdPackSize
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.MunIdPackSize)); }
        }

        /// <summary>Gets a MunIdVolume field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunIdVolume
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.MunIdVolume)); }
        }

        /// <summary>Gets a MunIdWeight field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MunIdWeight
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.MunIdWeight)); }
        }

        /// <summary>Gets a PartName field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartName
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.PartName)); }
        }

        /// <summary>Gets a PlateSheetNumber field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlateSheetNumber
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.PlateSheetNumber)); }
        }

        /// <summary>Gets a Rowguid field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid is exposed on all four entities in this layer. Each one resolves through its
            // own entity's index enum, so a handle from one class cannot stand in for another's.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.Rowguid)); }
        }

        /// <summary>Gets a UpdatedBy field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.UpdatedBy)); }
        }

        /// <summary>Gets a UpdatedOn field instance for use in expressions</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CatalogItemFieldIndex.UpdatedOn)); }
        }
    }
}
