namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Creation Class for entity MocAuditEventTypeEntity
    /// </summary>
    public class MocAuditEventTypeFields
    {
        /// <summary>
        /// Gets a field instance representing the MaeCreatedBy field.
        /// </summary>
        public static EntityField2 MaeCreatedBy
        {
            // Each read calls the factory again; store the result if it must be reused.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventTypeFieldIndex.MaeCreatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the MaeCreatedOn field.
        /// </summary>
        public static EntityField2 MaeCreatedOn
        {
            // The direct cast throws rather than returning null if the factory result is another
            // field type.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventTypeFieldIndex.MaeCreatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the MaeEventName field.
        /// </summary>
        public static EntityField2 MaeEventName
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventTypeFieldIndex.MaeEventName);}
        }

        /// <summary>
        /// Gets a field instance representing the MaeId field.
        /// </summary>
        public static EntityField2 MaeId
        {
            // This MaeId belongs to the event type entity, the counterpart of
            // MocAuditEventLogFields.MaeId in a join.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventTypeFieldIndex.MaeId);}
        }

        /// <summary>
        /// Gets a field instance representing the MaeUpdatedBy field.
        /// </summary>
        public static EntityField2 MaeUpdatedBy
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventTypeFieldIndex.MaeUpdatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the MaeUpdatedOn field.
        /// </summary>
        public static EntityField2 MaeUpdatedOn
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventTypeFieldIndex.MaeUpdatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the Rowguid field.
        /// </summary>
        public static EntityField2 Rowguid
        {
            // This Rowguid is resolved through MocAuditEventTypeFieldIndex, so it is unique to
            // this entity's field set.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventTypeFieldIndex.Rowguid);}
        }
    }

}
