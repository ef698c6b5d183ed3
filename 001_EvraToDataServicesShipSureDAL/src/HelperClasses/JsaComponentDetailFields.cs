namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    
    /// <summary>Field Creation Class for entity JsaComponentDetailEntity</summary>
    public class JsaComponentDetailFields
    {
        /// <summary>Creates a new JsaComponentDetailEntity.JcdDeleted field instance</summary>
        public static EntityField2 JcdDeleted
        { 
            // Each read of a property calls the factory again. Code that sets state on the
            // returned object should keep that reference and not read the property a second time.
            get { return (EntityField2)EntityFieldFactory.Create(JsaComponentDetailFieldIndex.JcdDeleted);}
        }
        /// <summary>Creates a new JsaComponentDetailEntity.JcdId field instance</summary>
        public static EntityField2 JcdId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaComponentDetailFieldIndex.JcdId);}
        }
        /// <summary>Creates a new JsaComponentDetailEntity.JcdUpdatedBy field instance</summary>
        public static EntityField2 JcdUpdatedBy
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaComponentDetailFieldIndex.JcdUpdatedBy);}
        }
        /// <summary>Creates a new JsaComponentDetailEntity.JcdUpdatedOn field instance</summary>
        public static EntityField2 JcdUpdatedOn
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaComponentDetailFieldIndex.JcdUpdatedOn);}
        }
        /// <summary>Creates a new JsaComponentDetailEntity.JcdUpdatedSite field instance</summary>
        public static EntityField2 JcdUpdatedSite
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaComponentDetailFieldIndex.JcdUpdatedSite);}
        }
        /// <summary>Creates a new JsaComponentDetailEntity.JjdId field instance</summary>
        public static EntityField2 JjdId
        { 
            // This JjdId uses JsaComponentDetailFieldIndex, while JsaAuditEventLogFields.JjdId
            // uses its own enum. Take it from the class of the entity being queried.
            get { return (EntityField2)EntityFieldFactory.Create(JsaComponentDetailFieldIndex.JjdId);}
        }
        /// <summary>Creates a new JsaComponentDetailEntity.PtrId field instance</summary>
        public static EntityField2 PtrId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaComponentDetailFieldIndex.PtrId);}
        }
        /// <summary>Creates a new JsaComponentDetailEntity.PwhId field instance</summary>
        public static EntityField2 PwhId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaComponentDetailFieldIndex.PwhId);}
        }
        /// <summary>Creates a new JsaComponentDetailEntity.PwoId field instance</summary>
        public static EntityField2 PwoId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaComponentDetailFieldIndex.PwoId);}
        }
        /// <summary>Creates a new JsaComponentDetailEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        { 
            // The cast to EntityField2 is unchecked at compile time, so a factory result of
            // another type throws InvalidCastException.
            get { return (EntityField2)EntityFieldFactory.Create(JsaComponentDetailFieldIndex.Rowguid);}
        }
    }
}
