/*
 * Exposes the UserSecurityProfile entity's columns as EntityField2 objects, with each getter
 * asking EntityFieldFactory.Create for the field named by its UserSecurityProfileFieldIndex member
 * and casting the result.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>Field Creation Class for entity UserSecurityProfileEntity</summary>
    public class UserSecurityProfileFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GspId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserSecurityProfileFieldIndex.GspId);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserSecurityProfileFieldIndex.Rowguid);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UspId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserSecurityProfileFieldIndex.UspId);}
        }
        /// <summary>
        /// Unlike SecuredControlFields and the UserTask field classes, the update audit fields here
        /// carry a Usp prefix and there are no CreatedBy or CreatedOn properties, so code written
        /// against UpdatedBy elsewhere must use UspUpdatedBy and UspUpdatedOn here.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UspUpdatedBy 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserSecurityProfileFieldIndex.UspUpdatedBy);}
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UspUpdatedOn 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserSecurityProfileFieldIndex.UspUpdatedOn);}
        }
        /// <summary>
        /// UsrId here and UsrId on SecuredUserRoleFields come from different index enums, so they
        /// resolve to fields of different entities even though the names match.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId 
        {
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(UserSecurityProfileFieldIndex.UsrId);}
        }
    }
}
