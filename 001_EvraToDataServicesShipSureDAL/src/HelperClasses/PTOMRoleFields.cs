/*
 * Provides static EntityField2 properties for the columns of PTOMRoleEntity. Each getter hands the
 * matching PTOMRoleFieldIndex member to EntityFieldFactory.Create and casts the result. No field
 * objects are kept, so each property read triggers a fresh factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PTOMRoleEntity
    /// </summary>
    public class PTOMRoleFields
    {
        #region Class Member Declarations
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMRoleFieldIndex.Rowguid); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TroCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMRoleFieldIndex.TroCreatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TroCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMRoleFieldIndex.TroCreatedOn); }}
        /// <summary>
        /// This TroId is built from PTOMRoleFieldIndex, whereas PTOMCategoryRoleFields.TroId uses
        /// PTOMCategoryRoleFieldIndex. The two properties name different entities' columns despite
        /// the shared name.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TroId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMRoleFieldIndex.TroId); }}
        /// <summary>
        /// TroIsActive is fetched exactly like the text and date fields. The getter knows nothing
        /// of the column's type, which is left to whatever the factory returns for that index.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TroIsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMRoleFieldIndex.TroIsActive); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TroName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMRoleFieldIndex.TroName); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TroUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMRoleFieldIndex.TroUpdatedBy); }}
        /// <summary>
        /// The properties are listed in alphabetical order of name. The order has no effect,
        /// because each property selects its field by enum member.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TroUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMRoleFieldIndex.TroUpdatedOn); }}
        #endregion
    }
}
