/*
 * Supplies the columns of QuestionSystemAreaMappingEntity as static EntityField2 properties for
 * use in LLBLGen adapter predicates, sort clauses and field lists. Every getter passes one
 * QuestionSystemAreaMappingFieldIndex member to EntityFieldFactory.Create and casts what comes
 * back; the class has no state, so reads are independent and may happen in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity QuestionSystemAreaMappingEntity</summary>
    public class QuestionSystemAreaMappingFields
    {
        /// <summary>Creates a new QuestionSystemAreaMappingEntity.PgrId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId
        {
            // The field built here belongs to QuestionSystemAreaMappingEntity because the index
            // member comes from that entity's own enum.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionSystemAreaMappingFieldIndex.PgrId);}
        }
        /// <summary>Creates a new QuestionSystemAreaMappingEntity.QsaCreatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QsaCreatedBy
        {
            // The cast throws InvalidCastException if the factory hands back something other than
            // an EntityField2; null passes through unchanged.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionSystemAreaMappingFieldIndex.QsaCreatedBy);}
        }
        /// <summary>Creates a new QuestionSystemAreaMappingEntity.QsaCreatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QsaCreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionSystemAreaMappingFieldIndex.QsaCreatedOn);}
        }
        /// <summary>Creates a new QuestionSystemAreaMappingEntity.QsaDeleted field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QsaDeleted
        {
            // QsaDeleted is just another column to this getter; no row filtering happens here, so
            // callers must add any predicate on it themselves.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionSystemAreaMappingFieldIndex.QsaDeleted);}
        }
        /// <summary>Creates a new QuestionSystemAreaMappingEntity.QsaId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QsaId
        {
            // Each read of QsaId calls Create afresh; nothing is cached between reads.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionSystemAreaMappingFieldIndex.QsaId);}
        }
        /// <summary>Creates a new QuestionSystemAreaMappingEntity.QsaUpdatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QsaUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionSystemAreaMappingFieldIndex.QsaUpdatedBy);}
        }
        /// <summary>Creates a new QuestionSystemAreaMappingEntity.QsaUpdatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QsaUpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionSystemAreaMappingFieldIndex.QsaUpdatedOn);}
        }
        /// <summary>Creates a new QuestionSystemAreaMappingEntity.QudId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudId
        {
            // QudId also appears in QuestionVesTypeMappingFields, but built from that entity's own
            // index enum, so the two properties are fields of different entities.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionSystemAreaMappingFieldIndex.QudId);}
        }
        /// <summary>Creates a new QuestionSystemAreaMappingEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid likewise comes from this entity's index enum and is not shared with the
            // same-named properties of the other field classes.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionSystemAreaMappingFieldIndex.Rowguid);}
        }
        /// <summary>Creates a new QuestionSystemAreaMappingEntity.SyaId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SyaId
        {
            // SyaId goes through the same factory call as the others; only the enum member sets
            // which column the field stands for.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionSystemAreaMappingFieldIndex.SyaId);}
        }
    }
}
