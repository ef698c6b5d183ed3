namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    
    /// <summary>Field Creation Class for entity JsaAttributeLookupEntity</summary>
    public class JsaAttributeLookupFields
    {
        /// <summary>Creates a new JsaAttributeLookupEntity.JslDeleted field instance</summary>
        public static EntityField2 JslDeleted
        { 
            // The factory result is cast directly, so if it is not an EntityField2 this getter
            // throws InvalidCastException rather than returning null.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.JslDeleted);}
        }
        /// <summary>Creates a new JsaAttributeLookupEntity.JslDescription field instance</summary>
        public static EntityField2 JslDescription
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.JslDescription);}
        }
        /// <summary>Creates a new JsaAttributeLookupEntity.JslId field instance</summary>
        public static EntityField2 JslId
        { 
            // The getter calls the factory on every read, so callers that set an alias or
            // expression on the result should hold on to that returned object instead of reading
            // the property again.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.JslId);}
        }
        /// <summary>Creates a new JsaAttributeLookupEntity.JslLookupCode field instance</summary>
        public static EntityField2 JslLookupCode
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.JslLookupCode);}
        }
        /// <summary>Creates a new JsaAttributeLookupEntity.JslName field instance</summary>
        public static EntityField2 JslName
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.JslName);}
        }
        /// <summary>Creates a new JsaAttributeLookupEntity.JslParam1 field instance</summary>
        public static EntityField2 JslParam1
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.JslParam1);}
        }
        /// <summary>Creates a new JsaAttributeLookupEntity.JslSortOrder field instance</summary>
        public static EntityField2 JslSortOrder
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.JslSortOrder);}
        }
        /// <summary>Creates a new JsaAttributeLookupEntity.JslUpdatedBy field instance</summary>
        public static EntityField2 JslUpdatedBy
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.JslUpdatedBy);}
        }
        /// <summary>Creates a new JsaAttributeLookupEntity.JslUpdatedOn field instance</summary>
        public static EntityField2 JslUpdatedOn
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.JslUpdatedOn);}
        }
        /// <summary>Creates a new JsaAttributeLookupEntity.JslUpdatedSite field instance</summary>
        public static EntityField2 JslUpdatedSite
        { 
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.JslUpdatedSite);}
        }
        /// <summary>Creates a new JsaAttributeLookupEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid
        { 
            // Several field classes expose a Rowguid member, and each one builds its field from
            // its own entity's index enum. The class name, not the member name, decides which
            // entity the field belongs to.
            get { return (EntityField2)EntityFieldFactory.Create(JsaAttributeLookupFieldIndex.Rowguid);}
        }
    }
}
