/*
 * Provides the EntityField2 objects for the thirteen columns of SEEMPTargetEntity. Each getter
 * passes the matching SEEMPTargetFieldIndex member to EntityFieldFactory.Create and casts the
 * returned value. The class has no fields of its own, so every read calls the factory afresh, and
 * any getter can be used without calling another first.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity SEEMPTargetEntity</summary>
    public class SEEMPTargetFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.Rowguid));}}

        /// <summary>
        /// SalIdTargetType is a column of the target entity. Any link to
        /// SEEMPAttributeLookupFields.SalId is not declared here and would have to be expressed in
        /// a caller's relation or predicate.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SalIdTargetType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.SalIdTargetType));}}

        /// <summary>
        /// ScaId is taken from SEEMPTargetFieldIndex, so it refers to this entity's column even
        /// though the same property name exists in three other field classes.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ScaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.ScaId));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StmComment { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.StmComment));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StmCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.StmCreatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StmCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.StmCreatedOn));}}

        /// <summary>
        /// StmDeleted is not applied automatically. A fetch that must leave such rows out needs its
        /// own predicate on this field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StmDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.StmDeleted));}}

        /// <summary>
        /// StmEndDate and StmStartDate are separate getters, and this class enforces no rule
        /// linking them. Filtering by a period means combining predicates on both.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StmEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.StmEndDate));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StmId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.StmId));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StmStartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.StmStartDate));}}

        /// <summary>
        /// StmTarget is returned as a field description only. Its value and type come from fetched
        /// rows and the factory's metadata, and nothing here checks it against a range.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StmTarget { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.StmTarget));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StmUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.StmUpdatedBy));}}

        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StmUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((EvraTo.DataServices.ShipSure.DAL.SEEMPTargetFieldIndex.StmUpdatedOn));}}

    }
}
