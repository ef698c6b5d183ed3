namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    
    /// <summary>Field Creation Class for entity JsaBookmarkEntity</summary>
    public class JsaBookmarkFields
    {
        /// <summary>Creates a new JsaBookmarkEntity.BklId field instance</summary>
        public static EntityField2 BklId
        { 
            // The getters only build field objects, and no query runs in this class. Each read
            // calls EntityFieldFactory.Create again with the matching JsaBookmarkFieldIndex
            // member.
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.BklId);}
        }
        /// <summary>Creates a new JsaBookmarkEntity.JabDeleted field instance</summary>
        public static EntityField2 JabDeleted
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.JabDeleted);}
        }
        /// <summary>Creates a new JsaBookmarkEntity.JabId field instance</summary>
        public static EntityField2 JabId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.JabId);}
        }
        /// <summary>Creates a new JsaBookmarkEntity.JabUpdatedBy field instance</summary>
        public static EntityField2 JabUpdatedBy
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.JabUpdatedBy);}
        }
        /// <summary>Creates a new JsaBookmarkEntity.JabUpdatedOn field instance</summary>
        public static EntityField2 JabUpdatedOn
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.JabUpdatedOn);}
        }
        /// <summary>Creates a new JsaBookmarkEntity.JabUpdatedSite field instance</summary>
        public static EntityField2 JabUpdatedSite
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.JabUpdatedSite);}
        }
        /// <summary>Creates a new JsaBookmarkEntity.JahId field instance</summary>
        public static EntityField2 JahId
        { 
            // JsaCrewHazardFields also exposes a JahId, but it is built from
            // JsaCrewHazardFieldIndex, so the two properties are created from different enums.
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.JahId);}
        }
        /// <summary>Creates a new JsaBookmarkEntity.JraId field instance</summary>
        public static EntityField2 JraId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.JraId);}
        }
        /// <summary>Creates a new JsaBookmarkEntity.RahId field instance</summary>
        public static EntityField2 RahId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.RahId);}
        }
        /// <summary>Creates a new JsaBookmarkEntity.RavId field instance</summary>
        public static EntityField2 RavId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.RavId);}
        }
        /// <summary>Creates a new JsaBookmarkEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        { 
            // Each entity's Rowguid comes from its own index enum, so fields from different
            // classes that share a member name are still distinct.
            get { return (EntityField2)EntityFieldFactory.Create(JsaBookmarkFieldIndex.Rowguid);}
        }
    }
}
