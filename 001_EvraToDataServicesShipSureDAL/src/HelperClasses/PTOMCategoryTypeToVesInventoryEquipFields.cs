/*
 * Maps each column of PTOMCategoryTypeToVesInventoryEquipEntity to a static EntityField2 property.
 * The getters pass members of PTOMCategoryTypeToVesInventoryEquipFieldIndex to
 * EntityFieldFactory.Create and cast what comes back. They hold nothing between calls, so they can
 * be read in any order without setup.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PTOMCategoryTypeToVesInventoryEquipEntity
    /// </summary>
    public class PTOMCategoryTypeToVesInventoryEquipFields
    {
        #region Class Member Declarations
        /// <summary>
        /// This CatId comes from this entity's index enum, not from PTOMCategoryFieldIndex. A
        /// filter on it therefore targets this entity's column even though the property name
        /// matches the category class.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToVesInventoryEquipFieldIndex.CatId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToVesInventoryEquipFieldIndex.Rowguid); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimCreatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimCreatedOn); }}
        /// <summary>
        /// TimId follows the same pattern as the other getters, and only the enum member differs. A
        /// wrong but existing member would still compile and would quietly return another column's
        /// field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimUpdatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TimUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToVesInventoryEquipFieldIndex.TimUpdatedOn); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToVesInventoryEquipFieldIndex.TypId); }}
        /// <summary>
        /// VaiId is built like the rest: every read calls the factory again and casts the result. A
        /// non-null result that is not an EntityField2 throws InvalidCastException.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VaiId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToVesInventoryEquipFieldIndex.VaiId); }}
        #endregion
    }
}
