/*
 * Provides the columns of QuestionVesTypeMappingEntity as static EntityField2 properties, ready to
 * be used in LLBLGen adapter filters, sorts and field lists. Each getter hands one
 * QuestionVesTypeMappingFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2; nothing is stored in the class, so each read stands alone.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity QuestionVesTypeMappingEntity</summary>
    public class QuestionVesTypeMappingFields
    {
        /// <summary>Creates a new QuestionVesTypeMappingEntity.QudId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QudId
        {
            // QudId here is built from QuestionVesTypeMappingFieldIndex, so it is not the same
            // field as QuestionSystemAreaMappingFields.QudId, even though both share a name.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionVesTypeMappingFieldIndex.QudId);}
        }
        /// <summary>Creates a new QuestionVesTypeMappingEntity.QvtCreatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QvtCreatedBy
        {
            // A result from Create that is not an EntityField2 fails this cast with
            // InvalidCastException; a null result stays null.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionVesTypeMappingFieldIndex.QvtCreatedBy);}
        }
        /// <summary>Creates a new QuestionVesTypeMappingEntity.QvtCreatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QvtCreatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionVesTypeMappingFieldIndex.QvtCreatedOn);}
        }
        /// <summary>Creates a new QuestionVesTypeMappingEntity.QvtDeleted field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QvtDeleted
        {
            // QvtDeleted gets no special handling here; any filtering on it has to come from a
            // predicate the caller builds with this field.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionVesTypeMappingFieldIndex.QvtDeleted);}
        }
        /// <summary>Creates a new QuestionVesTypeMappingEntity.QvtId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QvtId
        {
            // Reading QvtId in two places, for instance a filter and a sort, gives two separate
            // Create calls.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionVesTypeMappingFieldIndex.QvtId);}
        }
        /// <summary>Creates a new QuestionVesTypeMappingEntity.QvtUpdatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QvtUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionVesTypeMappingFieldIndex.QvtUpdatedBy);}
        }
        /// <summary>Creates a new QuestionVesTypeMappingEntity.QvtUpdatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QvtUpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionVesTypeMappingFieldIndex.QvtUpdatedOn);}
        }
        /// <summary>Creates a new QuestionVesTypeMappingEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid is taken from this entity's own index enum, so it is distinct from the
            // Rowguid properties of the other field classes.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionVesTypeMappingFieldIndex.Rowguid);}
        }
        /// <summary>Creates a new QuestionVesTypeMappingEntity.VgtId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VgtId
        {
            // VgtId and VtyId below map to two different index members, so each getter yields a
            // field for its own column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionVesTypeMappingFieldIndex.VgtId);}
        }
        /// <summary>Creates a new QuestionVesTypeMappingEntity.VtyId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
        {
            // Like every getter in this class, this one differs from the rest only in the enum
            // member it passes to the factory.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionVesTypeMappingFieldIndex.VtyId);}
        }
    }
}
