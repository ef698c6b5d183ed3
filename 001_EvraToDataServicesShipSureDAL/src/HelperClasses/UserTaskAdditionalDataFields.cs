/*
 * Supplies EntityField2 objects for the UserTaskAdditionalData entity's columns, each getter
 * passing its UserTaskAdditionalDataFieldIndex member to EntityFieldFactory.Create and casting the
 * result. The class holds no state, so its properties can be read in any order without setup.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>Field Creation Class for entity UserTaskAdditionalDataEntity</summary>
    public class UserTaskAdditionalDataFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Content 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskAdditionalDataFieldIndex.Content);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskAdditionalDataFieldIndex.CreatedBy);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskAdditionalDataFieldIndex.CreatedOn);}
        }
        /// <summary>
        /// Id, TaskId and TypeId each pass a distinct enum member, so they yield three different
        /// fields; using Id where TaskId is meant still compiles but filters on another column.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskAdditionalDataFieldIndex.Id);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskAdditionalDataFieldIndex.Rowguid);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TaskId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskAdditionalDataFieldIndex.TaskId);}
        }
        /// <summary>
        /// TypeId here comes from UserTaskAdditionalDataFieldIndex, while
        /// UserTaskDataTypeFields.TypeId comes from that class's own enum, so a condition comparing
        /// the two must read each field from its own class.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskAdditionalDataFieldIndex.TypeId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskAdditionalDataFieldIndex.UpdatedBy);}
        }
        /// <summary>
        /// The cast in this getter, as in the others, leaves a null result as null and throws
        /// InvalidCastException for any other non-EntityField2 type.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskAdditionalDataFieldIndex.UpdatedOn);}
        }
    }
}
