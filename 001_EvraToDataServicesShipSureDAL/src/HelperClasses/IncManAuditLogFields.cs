/*
 * Supplies the fields of IncManAuditLogEntity as static EntityField2 properties for building
 * queries, predicates or sort clauses. Each getter makes a stateless call to
 * EntityFieldFactory.Create with its IncManAuditLogFieldIndex member, then casts the result. There
 * is no setup or call order to keep.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>Field Creation Class for entity IncManAuditLogEntity</summary>
    public class IncManAuditLogFields
    {
        /// <summary>
        /// No field is cached here, so two reads of IalEvent are two separate factory calls, and
        /// code comparing the results cannot rely on them being the same reference.
        /// </summary>
        public static EntityField2 IalEvent { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.IalEvent);}}
        public static EntityField2 IalFieldName { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.IalFieldName);}}
        public static EntityField2 IalId { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.IalId);}}
        public static EntityField2 IalLog { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.IalLog);}}
        public static EntityField2 IalNewValue { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.IalNewValue);}}
        public static EntityField2 IalOldValue { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.IalOldValue);}}
        public static EntityField2 IalUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.IalUpdatedBy);}}
        public static EntityField2 IalUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.IalUpdatedOn);}}
        public static EntityField2 IalUpdatedUtc { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.IalUpdatedUtc);}}
        /// <summary>
        /// IetId and ImrId are taken from this entity's own IncManAuditLogFieldIndex enum. They do
        /// not come from the enums of other entities that have fields with similar names.
        /// </summary>
        public static EntityField2 IetId { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.IetId);}}
        public static EntityField2 ImrId { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.ImrId);}}
        public static EntityField2 RoleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.RoleIdentifier);}}
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(IncManAuditLogFieldIndex.Rowguid);}}
    }

}
