/*
 * Publishes the UserTaskDataType entity's columns as static EntityField2 properties for LLBLGen
 * Pro adapter queries. Each getter resolves its field through EntityFieldFactory.Create, using the
 * UserTaskDataTypeFieldIndex member of the same name, and then casts it. Nothing is stored between
 * reads.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>Field Creation Class for entity UserTaskDataTypeEntity</summary>
    public class UserTaskDataTypeFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Active 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.Active);}
        }
        /// <summary>
        /// CanBeAdditional and CanBeResponse are two separate fields, each backed by its own enum
        /// member, so a condition that depends on both must combine both properties.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CanBeAdditional 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.CanBeAdditional);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CanBeResponse 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.CanBeResponse);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.CreatedBy);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.CreatedOn);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Description 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.Description);}
        }
        /// <summary>
        /// Both Id and TypeId exist on this entity and pass different enum members, so a join
        /// condition must name the one it actually needs rather than assume Id.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Id 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.Id);}
        }
        /// <summary>
        /// JsonLayout is exposed like any other column; this class only supplies the field object
        /// and does no parsing or checking of the stored content.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JsonLayout 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.JsonLayout);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.Rowguid);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.TypeId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.UpdatedBy);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn 
        {
            // As with every getter here, a non-EntityField2 result from the factory throws
            // InvalidCastException on the read, while null comes back as null.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserTaskDataTypeFieldIndex.UpdatedOn);}
        }
    }
}
