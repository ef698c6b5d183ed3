/*
 * Exposes each column of PTOMCategoryEntity as a static property that builds a field object on
 * demand. Every getter passes the same-named member of PTOMCategoryFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2, the LLBLGen Pro adapter field
 * type used when building predicates, sorts and projections. The class holds no state, so the
 * properties can be read in any order and need no setup.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PTOMCategoryEntity
    /// </summary>
    public class PTOMCategoryFields
    {
        #region Class Member Declarations
        /// <summary>
        /// The cast is explicit, so a non-null factory result that is not an EntityField2 would
        /// make this read throw InvalidCastException rather than yield null.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryFieldIndex.CatCreatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryFieldIndex.CatCreatedOn); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryFieldIndex.CatId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatLevel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryFieldIndex.CatLevel); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryFieldIndex.CatName); }}
        /// <summary>
        /// CatParentId is built exactly like CatId, and nothing in the getter relates the two
        /// fields, so any link between them has to be expressed by the query that uses them.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatParentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryFieldIndex.CatParentId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryFieldIndex.CatStatus); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryFieldIndex.CatUpdatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryFieldIndex.CatUpdatedOn); }}
        /// <summary>
        /// Nothing is cached here: each read calls the factory again, so two reads of Rowguid are
        /// two separate Create calls.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PTOMCategoryFieldIndex.Rowguid); }}
        #endregion
    }
}
