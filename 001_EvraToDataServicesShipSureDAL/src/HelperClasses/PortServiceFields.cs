/*
 * Supplies static EntityField2 properties for the columns of PortServiceEntity. Each one is
 * created on read by passing the matching PortServiceFieldIndex member to
 * EntityFieldFactory.Create and casting the result. The class holds no state, so the getters can
 * be used in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PortServiceEntity
    /// </summary>
    public class PortServiceFields
    {
        #region Class Member Declarations
        /// <summary>
        /// PrtId here is tied to PortServiceFieldIndex, so it is distinct from
        /// PortAlertFields.PrtId even though both properties share a name and a return type.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceFieldIndex.PrtId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceFieldIndex.PsmActive); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceFieldIndex.PsmCreatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceFieldIndex.PsmCreatedOn); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceFieldIndex.PsmId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceFieldIndex.PsmUpdatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceFieldIndex.PsmUpdatedOn); }}
        /// <summary>
        /// PstId comes from PortServiceFieldIndex, not PortServiceTypeFieldIndex. A query that
        /// relates the two entities needs PortServiceFields.PstId and PortServiceTypeFields.PstId
        /// as separate fields.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceFieldIndex.PstId); }}
        /// <summary>
        /// Nothing is cached: every read of Rowguid calls the factory again.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortServiceFieldIndex.Rowguid); }}
        #endregion
    }
}
