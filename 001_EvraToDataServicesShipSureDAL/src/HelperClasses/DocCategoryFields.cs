using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity DocCategoryEntity</summary>
    public class DocCategoryFields
    {
        /// <summary>Creates a new DocCategoryEntity.DctCreatedBy field instance</summary>
        public static EntityField2 DctCreatedBy { get { return ((EntityField2)EntityFieldFactory.Create(DocCategoryFieldIndex.DctCreatedBy));}}
        /// <summary>Creates a new DocCategoryEntity.DctCreatedOn field instance</summary>
        public static EntityField2 DctCreatedOn { get { return ((EntityField2)EntityFieldFactory.Create(DocCategoryFieldIndex.DctCreatedOn));}}
        /// <summary>Creates a new DocCategoryEntity.DctDeleted field instance</summary>
        public static EntityField2 DctDeleted { get { return ((EntityField2)EntityFieldFactory.Create(DocCategoryFieldIndex.DctDeleted));}}
        /// <summary>Creates a new DocCategoryEntity.DctDescription field instance</summary>
        public static EntityField2 DctDescription { get { return ((EntityField2)EntityFieldFactory.Create(DocCategoryFieldIndex.DctDescription));}}
        /// <summary>Creates a new DocCategoryEntity.DctId field instance</summary>
        public static EntityField2 DctId { get { return ((EntityField2)EntityFieldFactory.Create(DocCategoryFieldIndex.DctId));}}
        /// <summary>Creates a new DocCategoryEntity.DctName field instance</summary>
        public static EntityField2 DctName { get { return ((EntityField2)EntityFieldFactory.Create(DocCategoryFieldIndex.DctName));}}
        /// <summary>Creates a new DocCategoryEntity.DctUpdatedBy field instance</summary>
        public static EntityField2 DctUpdatedBy { get { return ((EntityField2)EntityFieldFactory.Create(DocCategoryFieldIndex.DctUpdatedBy));}}
        /// <summary>Creates a new DocCategoryEntity.DctUpdatedOn field instance</summary>
        public static EntityField2 DctUpdatedOn { get { return ((EntityField2)EntityFieldFactory.Create(DocCategoryFieldIndex.DctUpdatedOn));}}
        /// <summary>Creates a new DocCategoryEntity.Rowguid field instance</summary>
        public static EntityField2 Rowguid { get { return ((EntityField2)EntityFieldFactory.Create(DocCategoryFieldIndex.Rowguid));}}
    }
}
