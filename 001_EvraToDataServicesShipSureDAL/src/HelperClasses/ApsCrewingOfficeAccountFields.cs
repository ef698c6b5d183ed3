namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


    /// <summary>
    /// Field Creation Class for entity ApsCrewingOfficeAccountEntity and its subclasses. 
    /// </summary>
    public class ApsCrewingOfficeAccountFields
    {
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AfcIdCrewingOffice field instance</summary>
        public static EntityField2 AfcIdCrewingOffice
        {
            // Every read of this property calls the factory again, so each caller gets its own
            // field object. Setting an alias, an object alias or an expression on one handle never
            // leaks into another query that reads the same property.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AfcIdCrewingOffice))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AliIdApsMasterCurrency field instance</summary>
        public static EntityField2 AliIdApsMasterCurrency
        {
            // The index passed to the factory decides which column the handle stands for. A
            // property whose name and index disagree would give a handle that filters or sorts on
            // a different column without any error.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AliIdApsMasterCurrency))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AliIdExportFileFormat field instance</summary>
        public static EntityField2 AliIdExportFileFormat
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AliIdExportFileFormat))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocAccountName field instance</summary>
        public static EntityField2 AocAccountName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocAccountName))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocAccountNumber field instance</summary>
        public static EntityField2 AocAccountNumber
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocAccountNumber))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocActive field instance</summary>
        public static EntityField2 AocActive
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocActive))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocAddress field instance</summary>
        public static EntityField2 AocAddress
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocAddress))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocBeneficiary field instance</summary>
        public static EntityField2 AocBeneficiary
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocBeneficiary))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocBranchName field instance</summary>
        public static EntityField2 AocBranchName
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocBranchName))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocChequeCount field instance</summary>
        public static EntityField2 AocChequeCount
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocChequeCount))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocIban field instance</summary>
        public static EntityField2 AocIban
        {
            // The handle carries no format rule of its own. Any checking of the stored value has
            // to happen in the entity or the caller, not through this field.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocIban))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocId field instance</summary>
        public static EntityField2 AocId
        {
            // Predicates that fetch or update a single account usually compare against this field.
            // Because each read gives a fresh instance, comparing two handles by reference never
            // tells whether they name the same column.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocId))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocPostCode field instance</summary>
        public static EntityField2 AocPostCode
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocPostCode))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocSortCode field instance</summary>
        public static EntityField2 AocSortCode
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocSortCode))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocState field instance</summary>
        public static EntityField2 AocState
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocState))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocSwiftCode field instance</summary>
        public static EntityField2 AocSwiftCode
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocSwiftCode))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocTown field instance</summary>
        public static EntityField2 AocTown
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocTown))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocType field instance</summary>
        public static EntityField2 AocType
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocType))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocUpdatedBy field instance</summary>
        public static EntityField2 AocUpdatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocUpdatedBy))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.AocUpdatedOn field instance</summary>
        public static EntityField2 AocUpdatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.AocUpdatedOn))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.CntId field instance</summary>
        public static EntityField2 CntId
        {
            // The property name has no prefix, which suggests a column shared with other entities.
            // In a query joining those entities, give each handle its own object alias, or the
            // column can be ambiguous.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.CntId))); }
        }
        
        /// <summary>Creates a new ApsCrewingOfficeAccountFields.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        {
            // Each of the four field classes has its own Rowguid handle, built from its own index
            // enum. A handle from one class cannot be swapped for another class's handle with the
            // same name.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsCrewingOfficeAccountFieldIndex.Rowguid))); }
        }
    }
}
