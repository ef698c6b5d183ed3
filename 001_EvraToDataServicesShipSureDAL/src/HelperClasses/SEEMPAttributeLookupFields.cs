/*
 * Gives callers an EntityField2 for each column of SEEMPAttributeLookupEntity, with one public
 * static read-only property per column. Each getter passes the same-named
 * SEEMPAttributeLookupFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. All column metadata therefore comes from the factory, and the class holds no state
 * of its own. Nothing is cached, so every property read is a fresh factory call, and the
 * properties can be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity SEEMPAttributeLookupEntity</summary>
    public class SEEMPAttributeLookupFields
    {
        /// <summary>
        /// The cast is explicit. If Create returned an object that is not an EntityField2, the read
        /// would throw InvalidCastException. A null result would pass through as null.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.Rowguid));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalActive));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalCreatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalCreatedOn));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalDescription));}}

        /// <summary>
        /// SalFactor and SalParam1 are exposed like any other column. Their types and allowed
        /// values come from the factory's metadata for the index, not from this class.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalFactor { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalFactor));}}

        /// <summary>
        /// SalId is passed as an enum member like every other column. Nothing here marks it as a
        /// key, so any key behaviour belongs to the field the factory returns.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalId));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalLookupCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalLookupCode));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalName));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalParam1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalParam1));}}

        /// <summary>
        /// The getter only returns the field object and sorts nothing itself. A caller must place
        /// it in a sort clause for rows to come back in that order.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalSortIndex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalSortIndex));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalUpdatedBy));}}

        /// <summary>
        /// SalUpdatedOn, like SalCreatedOn, is only described here. This class sets no value on it
        /// when a row is saved.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPAttributeLookupFieldIndex.SalUpdatedOn));}}

    }
}
