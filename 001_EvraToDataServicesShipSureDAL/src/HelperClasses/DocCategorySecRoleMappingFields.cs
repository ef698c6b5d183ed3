using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity DocCategorySecRoleMappingEntity</summary>
    public class DocCategorySecRoleMappingFields
    {
        /// <summary>Creates a new DocCategorySecRoleMappingEntity.CrmCreatedBy field instance</summary>
        public static EntityField2 CrmCreatedBy { get { return ((EntityField2)EntityFieldFactory.Create(DocCategorySecRoleMappingFieldIndex.CrmCreatedBy));}}
        /// <summary>Creates a new DocCategorySecRoleMappingEntity.CrmCreatedOn field instance</summary>
        public static EntityField2 CrmCreatedOn { get { return ((EntityField2)EntityFieldFactory.Create(DocCategorySecRoleMappingFieldIndex.CrmCreatedOn));}}
        /// <summary>Creates a new DocCategorySecRoleMappingEntity.CrmDeleted field instance</summary>
        public static EntityField2 CrmDeleted { get { return ((EntityField2)EntityFieldFactory.Create(DocCategorySecRoleMappingFieldIndex.CrmDeleted));}}
        /// <summary>Creates a new DocCategorySecRoleMappingEntity.CrmId field instance</summary>
        public static EntityField2 CrmId { get { return ((EntityField2)EntityFieldFactory.Create(DocCategorySecRoleMappingFieldIndex.CrmId));}}
        /// <summary>Creates a new DocCategorySecRoleMappingEntity.CrmUpdatedBy field instance</summary>
        public static EntityField2 CrmUpdatedBy { get { return ((EntityField2)EntityFieldFactory.Create(DocCategorySecRoleMappingFieldIndex.CrmUpdatedBy));}}
        /// <summary>Creates a new DocCategorySecRoleMappingEntity.CrmUpdatedOn field instance</summary>
        public static EntityField2 CrmUpdatedOn { get { return ((EntityField2)EntityFieldFactory.Create(DocCategorySecRoleMappingFieldIndex.CrmUpdatedOn));}}
        /// <summary>Creates a new DocCategorySecRoleMappingEntity.DsmId field instance</summary>
        public static EntityField2 DsmId { get { return ((EntityField2)EntityFieldFactory.Create(DocCategorySecRoleMappingFieldIndex.DsmId));}}
        /// <summary>Creates a new DocCategorySecRoleMappingEntity.RoleIdentifier field instance</summary>
        public static EntityField2 RoleIdentifier { get { return ((EntityField2)EntityFieldFactory.Create(DocCategorySecRoleMappingFieldIndex.RoleIdentifier));}}
        /// <summary>Creates a new DocCategorySecRoleMappingEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return ((EntityField2)EntityFieldFactory.Create(DocCategorySecRoleMappingFieldIndex.Rowguid));}}
        /// <summary>Creates a new DocCategorySecRoleMappingEntity.SsmId field instance</summary>
        public static EntityField2 SsmId { get { return ((EntityField2)EntityFieldFactory.Create(DocCategorySecRoleMappingFieldIndex.SsmId));}}
    }
}
