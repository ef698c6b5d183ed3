namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


    /// <summary>
    /// Field Creation Class for entity ApsEmailTemplateEntity and its subclasses. 
    /// </summary>
    public class ApsEmailTemplateFields
    {
        /// <summary>Creates a new ApsEmailTemplateFields.AemActive field instance</summary>
        public static EntityField2 AemActive
        {
            // The cast to EntityField2 relies on the factory returning that type for this index. A
            // factory that returned some other field type would throw here on every read, not at
            // compile time.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsEmailTemplateFieldIndex.AemActive))); }
        }
        
        /// <summary>Creates a new ApsEmailTemplateFields.AemBody field instance</summary>
        public static EntityField2 AemBody
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsEmailTemplateFieldIndex.AemBody))); }
        }
        
        /// <summary>Creates a new ApsEmailTemplateFields.AemId field instance</summary>
        public static EntityField2 AemId
        {
            // Each read builds a new field object, so a handle kept in a variable and changed
            // afterwards affects only that variable. The static property always gives a fresh,
            // unchanged handle.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsEmailTemplateFieldIndex.AemId))); }
        }
        
        /// <summary>Creates a new ApsEmailTemplateFields.AemSubject field instance</summary>
        public static EntityField2 AemSubject
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsEmailTemplateFieldIndex.AemSubject))); }
        }
        
        /// <summary>Creates a new ApsEmailTemplateFields.AemUpdatedBy field instance</summary>
        public static EntityField2 AemUpdatedBy
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsEmailTemplateFieldIndex.AemUpdatedBy))); }
        }
        
        /// <summary>Creates a new ApsEmailTemplateFields.AemUpdatedOn field instance</summary>
        public static EntityField2 AemUpdatedOn
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsEmailTemplateFieldIndex.AemUpdatedOn))); }
        }
        
        /// <summary>Creates a new ApsEmailTemplateFields.AliIdEmailTemplate field instance</summary>
        public static EntityField2 AliIdEmailTemplate
        {
            // The factory is keyed on ApsEmailTemplateFieldIndex, so this handle is tied to the
            // e-mail template entity. A field of the same name in another class, built from
            // another enum, is a separate handle.
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsEmailTemplateFieldIndex.AliIdEmailTemplate))); }
        }
        
        /// <summary>Creates a new ApsEmailTemplateFields.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        {
            get { return ((EntityField2)(EntityFieldFactory.Create(ApsEmailTemplateFieldIndex.Rowguid))); }
        }
    }
}
