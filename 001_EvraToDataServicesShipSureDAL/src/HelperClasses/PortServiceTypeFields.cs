/*
 * Exposes the columns of PortServiceTypeEntity as static EntityField2 properties for LLBLGen Pro
 * queries. Each getter hands the same-named PortServiceTypeFieldIndex member to
 * EntityFieldFactory.Create and casts the returned object, throwing InvalidCastException for a
 * non-null result of another type. No state is kept, so property reads are independent of one
 * another.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PortServiceTypeEntity
    /// </summary>
    public class PortServiceTypeFields
    {
        #region Class Member Declarations
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceTypeFieldIndex.PstActive); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceTypeFieldIndex.PstCreatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceTypeFieldIndex.PstCreatedOn); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceTypeFieldIndex.PstId); }}
        /// <summary>
        /// PstIdParent is built like any other field. This class does not tie it to PstId, so
        /// walking from a row to its parent has to be expressed in the query itself.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstIdParent { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceTypeFieldIndex.PstIdParent); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceTypeFieldIndex.PstName); }}
        /// <summary>
        /// PstSortOrder is only a field reference. Reading it imposes no ordering until the caller
        /// uses it in a sort expression.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstSortOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceTypeFieldIndex.PstSortOrder); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceTypeFieldIndex.PstUpdatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceTypeFieldIndex.PstUpdatedOn); }}
        /// <summary>
        /// Each read of Rowguid, as with every property here, calls the factory afresh rather than
        /// returning a stored object.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceTypeFieldIndex.Rowguid); }}
        #endregion
    }
}
