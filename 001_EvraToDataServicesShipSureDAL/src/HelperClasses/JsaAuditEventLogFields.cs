namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    
    /// <summary>Field Creation Class for entity JsaAuditEventLogEntity</summary>
    public class JsaAuditEventLogFields
    {
        /// <summary>Creates a new JsaAuditEventLogEntity.AppId field instance</summary>
        public static EntityField2 AppId
        { 
            // Every getter here calls the factory on each access, and no instance is cached in
            // this class. Each read of a property goes through EntityFieldFactory.Create again.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.AppId);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeComment field instance</summary>
        public static EntityField2 JaeComment
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeComment);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeCreatedBy field instance</summary>
        public static EntityField2 JaeCreatedBy
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeCreatedBy);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeCreatedOn field instance</summary>
        public static EntityField2 JaeCreatedOn
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeCreatedOn);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeEvent field instance</summary>
        public static EntityField2 JaeEvent
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeEvent);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeId field instance</summary>
        public static EntityField2 JaeId
        { 
            // The cast is a plain reference cast, so a factory result of another type fails at run
            // time with InvalidCastException rather than at compile time.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeId);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeNewStatusId field instance</summary>
        public static EntityField2 JaeNewStatusId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeNewStatusId);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeNewValue field instance</summary>
        public static EntityField2 JaeNewValue
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeNewValue);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeOldValue field instance</summary>
        public static EntityField2 JaeOldValue
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeOldValue);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeUpdatedBy field instance</summary>
        public static EntityField2 JaeUpdatedBy
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeUpdatedBy);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeUpdatedOn field instance</summary>
        public static EntityField2 JaeUpdatedOn
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeUpdatedOn);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JaeUpdatedUtc field instance</summary>
        public static EntityField2 JaeUpdatedUtc
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JaeUpdatedUtc);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JetId field instance</summary>
        public static EntityField2 JetId
        { 
            // The index comes from JsaAuditEventLogFieldIndex, not JsaAuditEventTypeFieldIndex.
            // The JetId read here and JsaAuditEventTypeFields.JetId are built from different
            // enums.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JetId);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.JjdId field instance</summary>
        public static EntityField2 JjdId
        { 
            // JsaComponentDetailFields also exposes a JjdId, but it is built from that entity's
            // own index enum. Use the class that matches the entity being queried.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.JjdId);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.RoleIdentifier field instance</summary>
        public static EntityField2 RoleIdentifier
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.RoleIdentifier);}
        }
        /// <summary>Creates a new JsaAuditEventLogEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        { 
            // Each property's value is fixed by the enum member passed to the factory, and the
            // property name plays no part in it. A property and its index member have to be
            // renamed together.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAuditEventLogFieldIndex.Rowguid);}
        }
    }
}
