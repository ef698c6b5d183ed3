/*
 * Gives static access to the SecuredUserRole entity's columns as EntityField2 objects for LLBLGen
 * Pro adapter queries. Each getter hands its SecuredUserRoleFieldIndex member to
 * EntityFieldFactory.Create and casts the returned field, holding nothing between calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>Field Creation Class for entity SecuredUserRoleEntity</summary>
    public class SecuredUserRoleFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedBy 
        {
            // As in every getter here, the cast throws InvalidCastException if the factory returns
            // another type, and passes null through unchanged.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.CreatedBy);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CreatedOn 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.CreatedOn);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.IsDeleted);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPrimaryRole 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.IsPrimaryRole);}
        }
        /// <summary>
        /// RoleId and RoleIdentifier are separate properties backed by separate enum members, not
        /// aliases of each other, so check which one a filter or join condition needs.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.RoleId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.RoleIdentifier);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.Rowguid);}
        }
        /// <summary>
        /// The property name mirrors the SecuredUserRoleFieldIndex member exactly, including the
        /// SecuserRoleId spelling, so search for both names when renaming either.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecuserRoleId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.SecuserRoleId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.UpdatedBy);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.UpdatedOn);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.UsrId);}
        }
        /// <summary>
        /// VesId, like every property in this class, is resolved again on each read because the
        /// class stores no field objects; reuse of one instance across reads depends on the
        /// factory.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(SecuredUserRoleFieldIndex.VesId);}
        }
    }
}
