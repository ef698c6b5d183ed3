/*
 * Exposes the UserTaskDetail entity's columns as static EntityField2 properties, the largest set
 * among these field classes. Each getter passes the UserTaskDetailFieldIndex member of the same
 * name to EntityFieldFactory.Create and casts the result to EntityField2, keeping no state, so
 * properties may be read in any order. Callers combine these fields into LLBLGen Pro predicates,
 * sort clauses and projections, and the class itself runs no query.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>Field Creation Class for entity UserTaskDetailEntity</summary>
    public class UserTaskDetailFields
    {
        /// <summary>
        /// AffectedCrewId, CplId and CrdId are independent fields whose short names are used as
        /// they stand from the enum, so search for the UserTaskDetailFieldIndex member when tracing
        /// where a column is used.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AffectedCrewId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.AffectedCrewId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CplId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.CplId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrdId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.CrdId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.CreatedBy);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.CreatedOn);}
        }
        /// <summary>
        /// DeleteAfterUtc and DueDateUtc are separate fields with separate enum members; this class
        /// only supplies field objects and converts no values, date and time values included.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeleteAfterUtc 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.DeleteAfterUtc);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDateUtc 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.DueDateUtc);}
        }
        /// <summary>
        /// Id, TypeId, UtcId and TskParentTskId each pass their own enum member, so they resolve to
        /// four different fields and cannot stand in for one another in a condition.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.Id);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCancelled 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.IsCancelled);}
        }
        /// <summary>
        /// The three OutcomeDocument properties and OutcomeType are four distinct fields, none
        /// derived from another here, so a filter on the outcome must name each field it depends
        /// on.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OutcomeDocumentGroupTypeId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.OutcomeDocumentGroupTypeId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OutcomeDocumentName 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.OutcomeDocumentName);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OutcomeDocumentTypeId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.OutcomeDocumentTypeId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OutcomeType 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.OutcomeType);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriorityId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.PriorityId);}
        }
        /// <summary>
        /// ResponseDataTypeId and TypeId are different fields of this entity; mixing them up still
        /// compiles but filters on the other column.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ResponseDataTypeId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.ResponseDataTypeId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.Rowguid);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceRecordId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.ServiceRecordId);}
        }
        /// <summary>
        /// TaskCanBeMarkedAsCompleteByUser is only a field handle here; no rule about completing
        /// tasks is enforced in this class.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskCanBeMarkedAsCompleteByUser 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.TaskCanBeMarkedAsCompleteByUser);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Title 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.Title);}
        }
        /// <summary>
        /// TskOwnerId and TskParentTskId keep the Tsk prefix of their enum members while Title,
        /// TypeId and VesselId do not, so names in this class are not uniform; copy the exact enum
        /// member name when adding a property.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TskOwnerId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.TskOwnerId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TskParentTskId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.TskParentTskId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.TypeId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.UpdatedBy);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.UpdatedOn);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UtcId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.UtcId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselId 
        {
            // The explicit cast in every getter throws InvalidCastException if the factory returns
            // another type and leaves null as null. Keep the returned reference when the same
            // field object must be reused, since each read calls the factory again.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDetailFieldIndex.VesselId);}
        }
    }
}
