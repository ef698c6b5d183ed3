using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    /// <summary>Field Creation Class for entity CRWOBAuditEventLogEntity</summary>
    public class CRWOBAuditEventLogFields {
        /// <summary>Creates a new CRWOBAuditEventLogEntity.OahId field instance</summary>
        public static EntityField2 OahId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OahId); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.ObaId field instance</summary>
        public static EntityField2 ObaId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.ObaId); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblCreatedBy field instance</summary>
        public static EntityField2 OblCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblCreatedBy); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblCreatedOn field instance</summary>
        public static EntityField2 OblCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblCreatedOn); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblDescription field instance</summary>
        public static EntityField2 OblDescription { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblDescription); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblId field instance</summary>
        public static EntityField2 OblId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblId); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblIdTable field instance</summary>
        public static EntityField2 OblIdTable { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblIdTable); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblNewValue field instance</summary>
        public static EntityField2 OblNewValue { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblNewValue); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblOldValue field instance</summary>
        public static EntityField2 OblOldValue { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblOldValue); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblPrimKey field instance</summary>
        public static EntityField2 OblPrimKey { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblPrimKey); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblUpdatedBy field instance</summary>
        public static EntityField2 OblUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblUpdatedBy); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblUpdatedOn field instance</summary>
        public static EntityField2 OblUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblUpdatedOn); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.OblUpdatedOnUtc field instance</summary>
        public static EntityField2 OblUpdatedOnUtc { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.OblUpdatedOnUtc); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.ObtId field instance</summary>
        public static EntityField2 ObtId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.ObtId); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.RoleIndetifier field instance</summary>
        public static EntityField2 RoleIndetifier { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.RoleIndetifier); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.Rowguid); }}

        /// <summary>Creates a new CRWOBAuditEventLogEntity.VesId field instance</summary>
        public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventLogFieldIndex.VesId); }}

    }
}
