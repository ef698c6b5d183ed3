namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    
    /// <summary>Field Creation Class for entity JsaAuditEventTypeEntity</summary>
    public class JsaAuditEventTypeFields
    {
        /// <summary>Creates a new JsaAuditEventTypeEntity.JetCreatedBy field instance</summary>
        public static EntityField2 JetCreatedBy
        { 
            // Every getter in this class calls the factory again on each read, and nothing is
            // stored in static state.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventTypeFieldIndex.JetCreatedBy);}
        }
        /// <summary>Creates a new JsaAuditEventTypeEntity.JetCreatedOn field instance</summary>
        public static EntityField2 JetCreatedOn
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventTypeFieldIndex.JetCreatedOn);}
        }
        /// <summary>Creates a new JsaAuditEventTypeEntity.JetId field instance</summary>
        public static EntityField2 JetId
        { 
            // This JetId is built from JsaAuditEventTypeFieldIndex. The JetId on
            // JsaAuditEventLogFields uses JsaAuditEventLogFieldIndex instead.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventTypeFieldIndex.JetId);}
        }
        /// <summary>Creates a new JsaAuditEventTypeEntity.JetName field instance</summary>
        public static EntityField2 JetName
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventTypeFieldIndex.JetName);}
        }
        /// <summary>Creates a new JsaAuditEventTypeEntity.JetUpdatedBy field instance</summary>
        public static EntityField2 JetUpdatedBy
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventTypeFieldIndex.JetUpdatedBy);}
        }
        /// <summary>Creates a new JsaAuditEventTypeEntity.JetUpdatedOn field instance</summary>
        public static EntityField2 JetUpdatedOn
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventTypeFieldIndex.JetUpdatedOn);}
        }
        /// <summary>Creates a new JsaAuditEventTypeEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        { 
            // The factory result is cast directly to EntityField2, and a result of any other type
            // throws InvalidCastException.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventTypeFieldIndex.Rowguid);}
        }
    }
}
