namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


    /// <summary>
    /// Field Creation Class for entity ApsExportFileMappingAuditEntity and its subclasses. 
    /// </summary>
    public class ApsExportFileMappingAuditFields
    {
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AbtIdExportFileTemplate field instance</summary>
        public static EntityField2 AbtIdExportFileTemplate
        {
            // This class repeats every ApsExportFileMappingFields member and adds UpdateType and
            // UpdateUtcdate. Any column added to the mapping needs a matching entry here and in
            // the audit index enum, or audit queries cannot reach it.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AbtIdExportFileTemplate))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmCancelled field instance</summary>
        public static EntityField2 AfmCancelled
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmCancelled))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmDefaultValue field instance</summary>
        public static EntityField2 AfmDefaultValue
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmDefaultValue))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmDescriptionOfLogic field instance</summary>
        public static EntityField2 AfmDescriptionOfLogic
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmDescriptionOfLogic))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmId field instance</summary>
        public static EntityField2 AfmId
        {
            // On audit rows this id is not unique by itself, because one mapping can have many
            // audit entries. Filtering on this field alone can return several rows.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmId))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmLookupOutputColumnName field instance</summary>
        public static EntityField2 AfmLookupOutputColumnName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmLookupOutputColumnName))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmMaxLength field instance</summary>
        public static EntityField2 AfmMaxLength
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmMaxLength))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmOutputColumnName field instance</summary>
        public static EntityField2 AfmOutputColumnName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmOutputColumnName))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmOutputFieldNo field instance</summary>
        public static EntityField2 AfmOutputFieldNo
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmOutputFieldNo))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmProcessOrder field instance</summary>
        public static EntityField2 AfmProcessOrder
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmProcessOrder))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmRecordType field instance</summary>
        public static EntityField2 AfmRecordType
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmRecordType))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmRequired field instance</summary>
        public static EntityField2 AfmRequired
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmRequired))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmUpdatedBy field instance</summary>
        public static EntityField2 AfmUpdatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmUpdatedBy))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AfmUpdatedOn field instance</summary>
        public static EntityField2 AfmUpdatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AfmUpdatedOn))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AliIdExportDataColumn field instance</summary>
        public static EntityField2 AliIdExportDataColumn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AliIdExportDataColumn))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AliIdFileColumnDataType field instance</summary>
        public static EntityField2 AliIdFileColumnDataType
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AliIdFileColumnDataType))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.AliIdFileColumnFormatType field instance</summary>
        public static EntityField2 AliIdFileColumnFormatType
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.AliIdFileColumnFormatType))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        {
            // Rowguid here is created from the audit index enum. It cannot stand in for
            // ApsExportFileMappingFields.Rowguid in a predicate on the mapping entity.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.Rowguid))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.UpdateType field instance</summary>
        public static EntityField2 UpdateType
        {
            // This field and UpdateUtcdate exist only on the audit entity.
            // ApsExportFileMappingFields has no matching member, so filters that use them cannot
            // be pointed at live mappings.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.UpdateType))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingAuditFields.UpdateUtcdate field instance</summary>
        public static EntityField2 UpdateUtcdate
        {
            // The name marks this as a UTC value, unlike the local-looking AfmUpdatedOn. Filters
            // that compare it with local times should convert those times to UTC first, or the
            // result is shifted by the offset, for example two hours at UTC+2.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingAuditFieldIndex.UpdateUtcdate))); }
        }
    }
}
