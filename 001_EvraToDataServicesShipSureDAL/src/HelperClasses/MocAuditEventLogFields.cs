namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Field Creation Class for entity MocAuditEventLogEntity
    /// </summary>
    public class MocAuditEventLogFields
    {
        /// <summary>
        /// Gets a field instance representing the MaeId field.
        /// </summary>
        public static EntityField2 MaeId
        {
            // MaeId here is built from MocAuditEventLogFieldIndex, so it is the log entity's
            // column. It is not the MaeId exposed by MocAuditEventTypeFields, though a join may
            // compare the two.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MaeId);}
        }

        /// <summary>
        /// Gets a field instance representing the MelCreatedBy field.
        /// </summary>
        public static EntityField2 MelCreatedBy
        {
            // Each access calls the factory again; the class keeps nothing between reads.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MelCreatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the MelCreatedOn field.
        /// </summary>
        public static EntityField2 MelCreatedOn
        {
            // The cast throws if the factory ever returns a non-EntityField2 field.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MelCreatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the MelDeleted field.
        /// </summary>
        public static EntityField2 MelDeleted
        {
            // Log rows flagged through MelDeleted are not filtered out here.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MelDeleted);}
        }

        /// <summary>
        /// Gets a field instance representing the MelEvent field.
        /// </summary>
        public static EntityField2 MelEvent
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MelEvent);}
        }

        /// <summary>
        /// Gets a field instance representing the MelId field.
        /// </summary>
        public static EntityField2 MelId
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MelId);}
        }

        /// <summary>
        /// Gets a field instance representing the MelNewValue field.
        /// </summary>
        public static EntityField2 MelNewValue
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MelNewValue);}
        }

        /// <summary>
        /// Gets a field instance representing the MelOldValue field.
        /// </summary>
        public static EntityField2 MelOldValue
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MelOldValue);}
        }

        /// <summary>
        /// Gets a field instance representing the MelUpdatedBy field.
        /// </summary>
        public static EntityField2 MelUpdatedBy
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MelUpdatedBy);}
        }

        /// <summary>
        /// Gets a field instance representing the MelUpdatedOn field.
        /// </summary>
        public static EntityField2 MelUpdatedOn
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MelUpdatedOn);}
        }

        /// <summary>
        /// Gets a field instance representing the MelUpdatedUtc field.
        /// </summary>
        public static EntityField2 MelUpdatedUtc
        {
            // MelUpdatedUtc and MelUpdatedOn are separate fields. Choosing this one picks that
            // column and nothing more.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MelUpdatedUtc);}
        }

        /// <summary>
        /// Gets a field instance representing the MoaId field.
        /// </summary>
        public static EntityField2 MoaId
        {
            // MoaId here is built from MocAuditEventLogFieldIndex, not from
            // MocAttributeLookupFieldIndex.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.MoaId);}
        }

        /// <summary>
        /// Gets a field instance representing the ModId field.
        /// </summary>
        public static EntityField2 ModId
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.ModId);}
        }

        /// <summary>
        /// Gets a field instance representing the RoleIdentifier field.
        /// </summary>
        public static EntityField2 RoleIdentifier
        {
            // RoleIdentifier and VesId also appear in VesselTorvalixJobApproverRoleMappingFields. These
            // ones come from the log's own index enum.
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.RoleIdentifier);}
        }

        /// <summary>
        /// Gets a field instance representing the Rowguid field.
        /// </summary>
        public static EntityField2 Rowguid
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.Rowguid);}
        }

        /// <summary>
        /// Gets a field instance representing the VesId field.
        /// </summary>
        public static EntityField2 VesId
        {
            get { return (EntityField2) EntityFieldFactory.Create(MocAuditEventLogFieldIndex.VesId);}
        }
    }

}
