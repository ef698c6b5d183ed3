namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    
    /// <summary>Field Creation Class for entity JsaCrewHazardEntity</summary>
    public class JsaCrewHazardFields
    {
        /// <summary>Creates a new JsaCrewHazardEntity.JahId field instance</summary>
        public static EntityField2 JahId
        { 
            // This JahId comes from JsaCrewHazardFieldIndex and is separate from
            // JsaBookmarkFields.JahId, even though the member names match.
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JahId);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.JchComment field instance</summary>
        public static EntityField2 JchComment
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JchComment);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.JchCreatedBy field instance</summary>
        public static EntityField2 JchCreatedBy
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JchCreatedBy);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.JchCreatedOn field instance</summary>
        public static EntityField2 JchCreatedOn
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JchCreatedOn);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.JchDeleted field instance</summary>
        public static EntityField2 JchDeleted
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JchDeleted);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.JchId field instance</summary>
        public static EntityField2 JchId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JchId);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.JchLikelihood field instance</summary>
        public static EntityField2 JchLikelihood
        { 
            // JchLikelihood and JchSeverity are read in the same way as every other field here.
            // Each read returns the result of its own factory call.
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JchLikelihood);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.JchSeverity field instance</summary>
        public static EntityField2 JchSeverity
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JchSeverity);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.JchUpdatedBy field instance</summary>
        public static EntityField2 JchUpdatedBy
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JchUpdatedBy);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.JchUpdatedOn field instance</summary>
        public static EntityField2 JchUpdatedOn
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JchUpdatedOn);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.JclId field instance</summary>
        public static EntityField2 JclId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.JclId);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.RhtId field instance</summary>
        public static EntityField2 RhtId
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.RhtId);}
        }
        /// <summary>Creates a new JsaCrewHazardEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        { 
            // The enum member passed to the factory decides which field is returned, and the
            // property name does not. A property and its index member have to be renamed together.
            get { return (EntityField2)EntityFieldFactory.Create(JsaCrewHazardFieldIndex.Rowguid);}
        }
    }
}
