using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    /// <summary>Field Creation Class for entity CRWOBAttributeLookupEntity</summary>
    public class CRWOBAttributeLookupFields {
        /// <summary>Creates a new CRWOBAttributeLookupEntity.OblCreatedBy field instance</summary>
        public static EntityField2 OblCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.OblCreatedBy); }}

        /// <summary>Creates a new CRWOBAttributeLookupEntity.OblCreatedOn field instance</summary>
        public static EntityField2 OblCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.OblCreatedOn); }}

        /// <summary>Creates a new CRWOBAttributeLookupEntity.OblDeleted field instance</summary>
        public static EntityField2 OblDeleted { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.OblDeleted); }}

        /// <summary>Creates a new CRWOBAttributeLookupEntity.OblDescription field instance</summary>
        public static EntityField2 OblDescription { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.OblDescription); }}

        /// <summary>Creates a new CRWOBAttributeLookupEntity.OblId field instance</summary>
        public static EntityField2 OblId { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.OblId); }}

        /// <summary>Creates a new CRWOBAttributeLookupEntity.OblLookupCode field instance</summary>
        public static EntityField2 OblLookupCode { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.OblLookupCode); }}

        /// <summary>Creates a new CRWOBAttributeLookupEntity.OblName field instance</summary>
        public static EntityField2 OblName { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.OblName); }}

        /// <summary>Creates a new CRWOBAttributeLookupEntity.OblSortOrder field instance</summary>
        public static EntityField2 OblSortOrder { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.OblSortOrder); }}

        /// <summary>Creates a new CRWOBAttributeLookupEntity.OblUpdatedBy field instance</summary>
        public static EntityField2 OblUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.OblUpdatedBy); }}

        /// <summary>Creates a new CRWOBAttributeLookupEntity.OblUpdatedOn field instance</summary>
        public static EntityField2 OblUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.OblUpdatedOn); }}

        /// <summary>Creates a new CRWOBAttributeLookupEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CRWOBAttributeLookupFieldIndex.Rowguid); }}

    }
}
