using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    /// <summary>Field Creation Class for entity CRWOBAuditEventTypeEntity</summary>
    public class CRWOBAuditEventTypeFields {
        /// <summary>Creates a new CRWOBAuditEventTypeEntity.ObtCreatedBy field instance</summary>
        public static EntityField2 ObtCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventTypeFieldIndex.ObtCreatedBy); }}

        /// <summary>Creates a new CRWOBAuditEventTypeEntity.ObtCreatedOn field instance</summary>
        public static EntityField2 ObtCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventTypeFieldIndex.ObtCreatedOn); }}

        /// <summary>Creates a new CRWOBAuditEventTypeEntity.ObtId field instance</summary>
        public static EntityField2 ObtId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventTypeFieldIndex.ObtId); }}

        /// <summary>Creates a new CRWOBAuditEventTypeEntity.ObtName field instance</summary>
        public static EntityField2 ObtName { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventTypeFieldIndex.ObtName); }}

        /// <summary>Creates a new CRWOBAuditEventTypeEntity.ObtUpdatedBy field instance</summary>
        public static EntityField2 ObtUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventTypeFieldIndex.ObtUpdatedBy); }}

        /// <summary>Creates a new CRWOBAuditEventTypeEntity.ObtUpdatedOn field instance</summary>
        public static EntityField2 ObtUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventTypeFieldIndex.ObtUpdatedOn); }}

        /// <summary>Creates a new CRWOBAuditEventTypeEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAuditEventTypeFieldIndex.Rowguid); }}

    }
}
