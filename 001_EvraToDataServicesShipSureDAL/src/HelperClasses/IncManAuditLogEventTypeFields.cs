/*
 * Gives static access to the fields of IncManAuditLogEventTypeEntity. Each property maps one
 * IncManAuditLogEventTypeFieldIndex member to an EntityField2 through EntityFieldFactory.Create.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>Field Creation Class for entity IncManAuditLogEventTypeEntity</summary>
    public class IncManAuditLogEventTypeFields
    {
        /// <summary>
        /// The index passed here decides which field comes back. Pairing a property with the wrong
        /// enum member would quietly return another column's field under this name.
        /// </summary>
        public static EntityField2 IetCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogEventTypeFieldIndex.IetCreatedBy);}}
        public static EntityField2 IetCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogEventTypeFieldIndex.IetCreatedOn);}}
        public static EntityField2 IetDeleted { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogEventTypeFieldIndex.IetDeleted);}}
        public static EntityField2 IetId { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogEventTypeFieldIndex.IetId);}}
        public static EntityField2 IetName { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogEventTypeFieldIndex.IetName);}}
        public static EntityField2 IetUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogEventTypeFieldIndex.IetUpdatedBy);}}
        public static EntityField2 IetUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogEventTypeFieldIndex.IetUpdatedOn);}}
        /// <summary>
        /// Rowguid is exposed the same way in each of these field classes, each class using its own
        /// entity's index enum.
        /// </summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogEventTypeFieldIndex.Rowguid);}}
    }

}
