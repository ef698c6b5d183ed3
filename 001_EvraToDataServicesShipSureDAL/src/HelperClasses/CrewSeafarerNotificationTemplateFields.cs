namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity CrewSeafarerNotificationTemplateEntity and its related entities.
    /// </summary>
    public class CrewSeafarerNotificationTemplateFields
    {
        /// <summary>
        /// Creates a new EntityField object which represents the entity's Rowguid field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Same pattern as the mapping helper, but keyed by
            // CrewSeafarerNotificationTemplateFieldIndex. Reusing a member from another entity's
            // index here would point at the wrong table.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewSeafarerNotificationTemplateFieldIndex.Rowguid);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's SntActive field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SntActive
        {
            // The cast to EntityField2 depends on the factory's return type for this index. A
            // mismatch surfaces only as an InvalidCastException when the property is read.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewSeafarerNotificationTemplateFieldIndex.SntActive);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's SntBody field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SntBody
        {
            // The index member, not the property name, decides which column is described. A rename
            // of one without the other silently diverges.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewSeafarerNotificationTemplateFieldIndex.SntBody);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's SntCreatedBy field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SntCreatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewSeafarerNotificationTemplateFieldIndex.SntCreatedBy);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's SntCreatedOn field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SntCreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewSeafarerNotificationTemplateFieldIndex.SntCreatedOn);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's SntId field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SntId
        {
            // SntId goes through the same path as every other column. Nothing in this class marks
            // or treats it as a key.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewSeafarerNotificationTemplateFieldIndex.SntId);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's SntTitle field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SntTitle
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewSeafarerNotificationTemplateFieldIndex.SntTitle);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's SntType field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SntType
        {
            // SntType is built like the other fields. Any meaning of its values is not enforced
            // here.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewSeafarerNotificationTemplateFieldIndex.SntType);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's SntUpdatedBy field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SntUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewSeafarerNotificationTemplateFieldIndex.SntUpdatedBy);}
        }

        /// <summary>
        /// Creates a new EntityField object which represents the entity's SntUpdatedOn field.
        /// </summary>
        /// <returns>EntityField instance</returns>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SntUpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.CrewSeafarerNotificationTemplateFieldIndex.SntUpdatedOn);}
        }
		
    }
}
