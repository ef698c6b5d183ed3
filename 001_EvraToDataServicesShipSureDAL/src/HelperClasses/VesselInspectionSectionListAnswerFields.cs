/*
 * Returns the columns of VesselInspectionSectionListAnswerEntity as static EntityField2 properties
 * for building LLBLGen adapter predicates, sort clauses and field lists. Every getter passes one
 * VesselInspectionSectionListAnswerFieldIndex member to EntityFieldFactory.Create and casts the
 * result to EntityField2; the class keeps no state, so the properties can be read in any order and
 * each read calls the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity VesselInspectionSectionListAnswerEntity</summary>
    public class VesselInspectionSectionListAnswerFields
    {
        /// <summary>Creates a new VesselInspectionSectionListAnswerEntity.QalId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalId
        {
            // QalId here comes from VesselInspectionSectionListAnswerFieldIndex, so it is this
            // entity's column and a different field from QuestionAnswerListLibraryFields.QalId,
            // though both carry the same name.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInspectionSectionListAnswerFieldIndex.QalId);}
        }
        /// <summary>Creates a new VesselInspectionSectionListAnswerEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid is likewise built from this entity's own enum, not shared with the
            // same-named properties elsewhere.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInspectionSectionListAnswerFieldIndex.Rowguid);}
        }
        /// <summary>Creates a new VesselInspectionSectionListAnswerEntity.VlaCreatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlaCreatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInspectionSectionListAnswerFieldIndex.VlaCreatedBy);}
        }
        /// <summary>Creates a new VesselInspectionSectionListAnswerEntity.VlaCreatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlaCreatedOn
        {
            // The explicit cast throws InvalidCastException if Create returns an object that is
            // not an EntityField2; null comes through as null.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInspectionSectionListAnswerFieldIndex.VlaCreatedOn);}
        }
        /// <summary>Creates a new VesselInspectionSectionListAnswerEntity.VlaId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlaId
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInspectionSectionListAnswerFieldIndex.VlaId);}
        }
        /// <summary>Creates a new VesselInspectionSectionListAnswerEntity.VlaIsDeleted field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlaIsDeleted
        {
            // VlaIsDeleted is handled like any other column; this getter applies no filtering, so
            // a caller wanting rows limited on it must add a predicate.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInspectionSectionListAnswerFieldIndex.VlaIsDeleted);}
        }
        /// <summary>Creates a new VesselInspectionSectionListAnswerEntity.VlaRiskRatingValue field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlaRiskRatingValue
        {
            // Only the enum member passed here ties this property to VlaRiskRatingValue; a wrong
            // member would compile and silently point it at another column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInspectionSectionListAnswerFieldIndex.VlaRiskRatingValue);}
        }
        /// <summary>Creates a new VesselInspectionSectionListAnswerEntity.VlaUpdatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlaUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInspectionSectionListAnswerFieldIndex.VlaUpdatedBy);}
        }
        /// <summary>Creates a new VesselInspectionSectionListAnswerEntity.VlaUpdatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlaUpdatedOn
        {
            // Each read of this property makes its own factory call, so callers reusing the field
            // in several clauses may read it once and keep it.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInspectionSectionListAnswerFieldIndex.VlaUpdatedOn);}
        }
        /// <summary>Creates a new VesselInspectionSectionListAnswerEntity.VsdId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VsdId
        {
            // VsdId is the last property; like the others it depends only on its index member and
            // has no side effect beyond the call to Create.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselInspectionSectionListAnswerFieldIndex.VsdId);}
        }
    }
}
