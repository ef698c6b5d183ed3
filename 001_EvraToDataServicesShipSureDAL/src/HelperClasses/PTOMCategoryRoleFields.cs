/*
 * Gives static access to the fields of PTOMCategoryRoleEntity. Each property wraps a call to
 * EntityFieldFactory.Create with the matching PTOMCategoryRoleFieldIndex member and casts the
 * result to EntityField2. Nothing is stored between calls, so every read returns whatever the
 * factory produces for that index at that moment.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PTOMCategoryRoleEntity
    /// </summary>
    public class PTOMCategoryRoleFields
    {
        #region Class Member Declarations
        /// <summary>
        /// PTOMCategoryFields also has a CatId property, but this one is built from
        /// PTOMCategoryRoleFieldIndex, so it names this entity's column and not the category
        /// entity's.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryRoleFieldIndex.CatId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryRoleFieldIndex.Rowguid); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcrCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryRoleFieldIndex.TcrCreatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcrCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryRoleFieldIndex.TcrCreatedOn); }}
        /// <summary>
        /// Reordering these properties changes nothing, because each getter selects its field by
        /// enum member and not by position.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryRoleFieldIndex.TcrId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcrUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryRoleFieldIndex.TcrUpdatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcrUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryRoleFieldIndex.TcrUpdatedOn); }}
        /// <summary>
        /// TroId likewise shares its name with a property in PTOMRoleFields but uses this entity's
        /// index enum, so use the class that matches the entity being queried.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TroId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryRoleFieldIndex.TroId); }}
        #endregion
    }
}
