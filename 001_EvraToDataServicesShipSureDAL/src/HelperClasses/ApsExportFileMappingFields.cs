namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


    /// <summary>
    /// Field Creation Class for entity ApsExportFileMappingEntity and its subclasses. 
    /// </summary>
    public class ApsExportFileMappingFields
    {
        /// <summary>Creates a new ApsExportFileMappingFields.AbtIdExportFileTemplate field instance</summary>
        public static EntityField2 AbtIdExportFileTemplate
        {
            // The mapping class and the audit class below have members with the same names, but
            // each one builds from its own index enum. Filters written for the live mappings
            // cannot be reused on audit rows just by renaming the class.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AbtIdExportFileTemplate))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmCancelled field instance</summary>
        public static EntityField2 AfmCancelled
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmCancelled))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmDefaultValue field instance</summary>
        public static EntityField2 AfmDefaultValue
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmDefaultValue))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmDescriptionOfLogic field instance</summary>
        public static EntityField2 AfmDescriptionOfLogic
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmDescriptionOfLogic))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmId field instance</summary>
        public static EntityField2 AfmId
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmId))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmLookupOutputColumnName field instance</summary>
        public static EntityField2 AfmLookupOutputColumnName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmLookupOutputColumnName))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmMaxLength field instance</summary>
        public static EntityField2 AfmMaxLength
        {
            // The handle only names the column. Applying any length limit to export values is up
            // to the code that reads this field.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmMaxLength))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmOutputColumnName field instance</summary>
        public static EntityField2 AfmOutputColumnName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmOutputColumnName))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmOutputFieldNo field instance</summary>
        public static EntityField2 AfmOutputFieldNo
        {
            // Using this field or AfmProcessOrder in a sort clause sets the order in which rows
            // come back. The handle itself carries no sort direction.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmOutputFieldNo))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmProcessOrder field instance</summary>
        public static EntityField2 AfmProcessOrder
        {
            // A fresh instance comes back on each read, so changes made to one sort or filter
            // handle never reach another caller.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmProcessOrder))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmRecordType field instance</summary>
        public static EntityField2 AfmRecordType
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmRecordType))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmRequired field instance</summary>
        public static EntityField2 AfmRequired
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmRequired))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmUpdatedBy field instance</summary>
        public static EntityField2 AfmUpdatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmUpdatedBy))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AfmUpdatedOn field instance</summary>
        public static EntityField2 AfmUpdatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AfmUpdatedOn))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AliIdExportDataColumn field instance</summary>
        public static EntityField2 AliIdExportDataColumn
        {
            // The Ali-prefixed members follow the same naming as the Ali fields on the crewing
            // office account. This handle still builds only from ApsExportFileMappingFieldIndex,
            // so a join across those entities needs an alias on each side.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AliIdExportDataColumn))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AliIdFileColumnDataType field instance</summary>
        public static EntityField2 AliIdFileColumnDataType
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AliIdFileColumnDataType))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.AliIdFileColumnFormatType field instance</summary>
        public static EntityField2 AliIdFileColumnFormatType
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.AliIdFileColumnFormatType))); }
        }
        
        /// <summary>Creates a new ApsExportFileMappingFields.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsExportFileMappingFieldIndex.Rowguid))); }
        }
    }
}
