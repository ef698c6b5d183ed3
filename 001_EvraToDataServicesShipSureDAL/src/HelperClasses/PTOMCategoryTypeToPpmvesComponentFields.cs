/*
 * Supplies the field objects of PTOMCategoryTypeToPpmvesComponentEntity for use in LLBLGen Pro
 * queries. Each static getter forwards the same-named member of
 * PTOMCategoryTypeToPpmvesComponentFieldIndex to EntityFieldFactory.Create and downcasts the
 * returned object to EntityField2. The getters share no state and may be called in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PTOMCategoryTypeToPpmvesComponentEntity
    /// </summary>
    public class PTOMCategoryTypeToPpmvesComponentFields
    {
        #region Class Member Declarations
        /// <summary>
        /// CatId and TypId here are resolved through this entity's own index enum, so they differ
        /// from the same-named properties in PTOMCategoryFields and
        /// PTOMCategoryTypeToVesInventoryEquipFields.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToPpmvesComponentFieldIndex.CatId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToPpmvesComponentFieldIndex.PgrId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToPpmvesComponentFieldIndex.Rowguid); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmCreatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmCreatedOn); }}
        /// <summary>
        /// Adding a column means adding a member to PTOMCategoryTypeToPpmvesComponentFieldIndex and
        /// a getter of this same shape. A getter that names an enum member which does not exist
        /// will not compile.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmUpdatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToPpmvesComponentFieldIndex.TcmUpdatedOn); }}
        /// <summary>
        /// Each read of TypId invokes the factory anew, so a caller that needs one field object for
        /// several uses should keep the returned reference.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryTypeToPpmvesComponentFieldIndex.TypId); }}
        #endregion
    }
}
