/*
 * Gives static access to the columns of QuestionAnswerListLibraryEntity as LLBLGen EntityField2
 * objects, which callers place in predicates, sort expressions or projections when querying that
 * entity through the adapter API. Each property maps one QuestionAnswerListLibraryFieldIndex
 * member to a field by calling EntityFieldFactory.Create and casting the result to EntityField2.
 * The class declares no fields or constructors, holds no state, and puts no order on its property
 * reads.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity QuestionAnswerListLibraryEntity</summary>
    public class QuestionAnswerListLibraryFields
    {
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalCreatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalCreatedBy
        {
            // A factory result that is not an EntityField2 makes this cast throw
            // InvalidCastException; a null result comes back as null.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalCreatedBy);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalCreatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalCreatedOn
        {
            // Each read calls the factory again, so a caller that wants one field object reused in
            // several clauses should read the property once and keep the reference.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalCreatedOn);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalDescription field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalDescription
        {
            // Only the enum member differs from getter to getter, so passing the wrong
            // QuestionAnswerListLibraryFieldIndex member here would compile and quietly map
            // QalDescription to another column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalDescription);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalId
        {
            // QalId also appears in VesselInspectionSectionListAnswerFields, but there it is built
            // from VesselInspectionSectionListAnswerFieldIndex, so the two properties yield fields
            // of different entities and are not interchangeable.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalId);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalIdParent field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalIdParent
        {
            // QalIdParent is its own index member, separate from QalId, so a predicate comparing
            // the two needs both getters.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalIdParent);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalIsCaptureRiskRating field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalIsCaptureRiskRating
        {
            // QalIsCaptureRiskRating and QalRiskRating below map to different index members, so
            // each getter yields a field for a separate column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalIsCaptureRiskRating);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalIsDeleted field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalIsDeleted
        {
            // QalIsDeleted is an ordinary column to this getter; nothing here filters rows on it,
            // so a caller wanting that must add a predicate on this field.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalIsDeleted);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalIsFindingRequired field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalIsFindingRequired
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalIsFindingRequired);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalName field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalName
        {
            // QalName and QalDescription are separate members of the index enum, so a search over
            // both needs a predicate on each field.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalName);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalParam1 field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalParam1
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalParam1);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalRiskRating field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalRiskRating
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalRiskRating);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalSequence field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalSequence
        {
            // QalSequence is fetched through the same factory path as every other property; using
            // it in a sort clause needs no extra setup here.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalSequence);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalUpdatedBy field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalUpdatedBy
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalUpdatedBy);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.QalUpdatedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QalUpdatedOn
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.QalUpdatedOn);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid here comes from QuestionAnswerListLibraryFieldIndex, so it is this entity's
            // column even though other field classes expose a property of the same name.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.Rowguid);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.VlkIdColor field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdColor
        {
            // VlkIdColor and VlkIdSource below pass two different index members, so each yields
            // its own field.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.VlkIdColor);}
        }
        /// <summary>Creates a new QuestionAnswerListLibraryEntity.VlkIdSource field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdSource
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(QuestionAnswerListLibraryFieldIndex.VlkIdSource);}
        }
    }
}
