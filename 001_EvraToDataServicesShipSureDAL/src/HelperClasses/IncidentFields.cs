/*
 * Exposes each column of IncidentEntity as a static property returning an LLBLGen EntityField2,
 * the field object the adapter API takes when building predicates, sort clauses and field lists.
 * Every getter does the same work: it passes one member of IncidentFieldIndex to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class declares no fields and
 * caches nothing, so each property read makes its own factory call and the properties can be read
 * in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity IncidentEntity</summary>
    public class IncidentFields
    {
        /// <summary>Creates a new IncidentEntity.DocumentKey field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentKey
        {
            // The IncidentFieldIndex member passed here alone decides which column the field
            // stands for; passing a different member would still compile but point DocumentKey at
            // that other column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.DocumentKey);}
        }
        /// <summary>Creates a new IncidentEntity.ElementKey field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ElementKey
        {
            // The explicit cast throws InvalidCastException if the factory returns something other
            // than an EntityField2, while a null result passes through the cast as null.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.ElementKey);}
        }
        /// <summary>Creates a new IncidentEntity.InspectorComments field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InspectorComments
        {
            // Reading this property twice, say once for a predicate and once for a sort clause,
            // calls Create twice; nothing here shares one object between the two uses.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.InspectorComments);}
        }
        /// <summary>Creates a new IncidentEntity.InspectorObservations field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InspectorObservations
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.InspectorObservations);}
        }
        /// <summary>Creates a new IncidentEntity.OperatorCommentsInitial field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperatorCommentsInitial
        {
            // OperatorCommentsInitial and the OperatorCommentsSubsequent getter below pass two
            // different IncidentFieldIndex members, so each yields a field for its own column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.OperatorCommentsInitial);}
        }
        /// <summary>Creates a new IncidentEntity.OperatorCommentsSubsequent field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperatorCommentsSubsequent
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.OperatorCommentsSubsequent);}
        }
        /// <summary>Creates a new IncidentEntity.QuestionNum field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuestionNum
        {
            // QuestionNum is resolved through IncidentFieldIndex, so the field belongs to
            // IncidentEntity and not to either of the question mapping entities.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.QuestionNum);}
        }
        /// <summary>Creates a new IncidentEntity.ResponseData field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponseData
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.ResponseData);}
        }
        /// <summary>Creates a new IncidentEntity.ResponseDataType field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponseDataType
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.ResponseDataType);}
        }
        /// <summary>Creates a new IncidentEntity.Rowguid field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // Rowguid also exists in the other field classes, but each builds it from its own
            // entity's index enum, so these fields are not interchangeable.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.Rowguid);}
        }
        /// <summary>Creates a new IncidentEntity.SireYesNoNotSeen field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SireYesNoNotSeen
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.SireYesNoNotSeen);}
        }
        /// <summary>Creates a new IncidentEntity.UploadedOn field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UploadedOn
        {
            // A new column of IncidentEntity would need its own IncidentFieldIndex member to pass
            // to Create in a getter of this same form.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(IncidentFieldIndex.UploadedOn);}
        }
    }
}
