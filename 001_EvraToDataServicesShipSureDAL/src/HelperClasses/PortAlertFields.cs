/*
 * Exposes each column of PortAlertEntity as a static property returning an LLBLGen Pro
 * EntityField2. Every getter forwards its same-named PortAlertFieldIndex member to
 * EntityFieldFactory.Create and casts the result, keeping no state of its own. Because nothing is
 * cached, the class needs no initialisation and its properties may be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity PortAlertEntity
    /// </summary>
    public class PortAlertFields
    {
        #region Class Member Declarations
        /// <summary>
        /// The explicit cast to EntityField2 throws InvalidCastException if the factory's result
        /// for CntId is a non-null object of another type.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CntId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.CntId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PatActive); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PatCreatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PatCreatedOn); }}
        /// <summary>
        /// PatDelete and PatActive are plain field getters. Nothing here filters rows by them, so
        /// any such rule must be applied by the query that uses these fields.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatDelete { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PatDelete); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PatDescription); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PatId); }}
        /// <summary>
        /// This getter, like every one here, runs the factory on each read. Code that builds
        /// several predicates on PatIsHighAlert can store the field once and reuse it.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatIsHighAlert { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PatIsHighAlert); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatTitle { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PatTitle); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PatUpdatedBy); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PatUpdatedOn); }}
        /// <summary>
        /// PrtId is resolved through PortAlertFieldIndex, so it names this entity's column even
        /// though PortServiceFields has a property with the same name and return type.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.PrtId); }}
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PortAlertFieldIndex.Rowguid); }}
        #endregion
    }
}
