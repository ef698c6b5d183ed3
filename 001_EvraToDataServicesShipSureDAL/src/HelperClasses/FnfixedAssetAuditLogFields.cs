/*
 * Supplies the twelve fields of the entity indexed by FnfixedAssetAuditLogFieldIndex as static
 * EntityField2 properties, the largest set in this group. Each getter hands its index member to
 * EntityFieldFactory and casts the result. The class keeps no state, so properties can be read in
 * any order while building LLBLGen filters, sorts or result-set field lists.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using global::System;
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    using global::EvraTo.DataServices.ShipSure.DAL;
    using global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Properties are in alphabetical order by name, which does not reflect the numeric order of
    /// the index enum.
    /// </summary>
    public class FnfixedAssetAuditLogFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FaaCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.FaaCreatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FaaCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.FaaCreatedOn);
            }
        }
        /// <summary>
        /// FaaDesc uses the short form where other classes here spell out Description, and the
        /// index member is referenced by exactly this spelling.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FaaDesc
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.FaaDesc);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FaaId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.FaaId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FaaUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.FaaUpdatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FaaUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.FaaUpdatedOn);
            }
        }
        /// <summary>
        /// FaaUpdatedUtc and FaaUpdatedOn pass two separate index members, so each reads or filters
        /// its own field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FaaUpdatedUtc
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.FaaUpdatedUtc);
            }
        }
        /// <summary>
        /// FadId, FaeId and FahId differ by one letter, and each passes its own index member, so a
        /// typo here silently selects the wrong field rather than failing to compile.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FadId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.FadId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FaeId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.FaeId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FahId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.FahId);
            }
        }
        /// <summary>
        /// RoleIdentifier and Rowguid are the only fields here without an Fa-style prefix.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.RoleIdentifier);
            }
        }
        /// <summary>
        /// As with every getter here, a null from the factory reaches the caller as null because
        /// the cast does not check for it.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfixedAssetAuditLogFieldIndex.Rowguid);
            }
        }
    }
}
