/*
 * Supplies one EntityField2 per column of SEEMPCategoryEntity. Each static getter hands a
 * SEEMPCategoryFieldIndex member to EntityFieldFactory.Create and casts the result. The class
 * keeps no fields, so every property read is an independent factory call and the order of reads
 * does not matter. Callers use these objects wherever the ORM expects a field of this entity, for
 * example in the filters and sort clauses of fetches.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity SEEMPCategoryEntity</summary>
    public class SEEMPCategoryFields
    {
        /// <summary>
        /// Each of these field classes has a Rowguid getter, but each passes its own entity's index
        /// enum. SEEMPCategoryFields.Rowguid and SEEMPAttributeLookupFields.Rowguid are therefore
        /// built from different enum types.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.Rowguid));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaCreatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaCreatedOn));}}

        /// <summary>
        /// ScaDeleted is only a column here. No getter filters rows by it, so a fetch that must
        /// skip such rows has to add its own predicate on this field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaDeleted));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaGroup { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaGroup));}}

        /// <summary>
        /// ScaId is also a property name in SEEMPCommentFields, SEEMPTargetFields and
        /// SEEMPVesselCategoryFields. Those getters pass their own entity's index enum, so each one
        /// returns a field of its own entity, not of this one.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaId));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaIsNumeric { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaIsNumeric));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaName));}}

        /// <summary>
        /// ScaParentId is a column of the same entity whose ScaId getter is above. This class
        /// declares no relation between the two and only builds the field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaParentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaParentId));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaSortIndex { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaSortIndex));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaUnit));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaUpdatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPCategoryFieldIndex.ScaUpdatedOn));}}

    }
}
