/*
 * Supplies the ten fields of the entity indexed by FnfundReqBankMappingFieldIndex as static
 * EntityField2 properties for LLBLGen adapter queries. Each getter sends one index member to
 * EntityFieldFactory and casts the result. The class stores nothing, so reads are independent and
 * need no order. Three of its fields, AccId, FltId and Rowguid, share names with properties in
 * other classes here, each bound to a different index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using global::System;
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    using global::EvraTo.DataServices.ShipSure.DAL;
    using global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Only static getters are declared, and although the default constructor exists, an instance
    /// offers nothing the static properties do not.
    /// </summary>
    public class FnfundReqBankMappingFields
    {
        /// <summary>
        /// This AccId and FNFinancialStmtsAccountMappingFields.AccId use different index enums, so
        /// using one in place of the other targets another entity's field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfundReqBankMappingFieldIndex.AccId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FbmCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfundReqBankMappingFieldIndex.FbmCreatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FbmCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfundReqBankMappingFieldIndex.FbmCreatedOn);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FbmId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfundReqBankMappingFieldIndex.FbmId);
            }
        }
        /// <summary>
        /// FbmIsDeleted includes an Is, while the financial statement classes use FsmDeleted and
        /// FsaDeleted, and the index member is referenced by exactly this spelling.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FbmIsDeleted
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfundReqBankMappingFieldIndex.FbmIsDeleted);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FbmUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfundReqBankMappingFieldIndex.FbmUpdatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FbmUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfundReqBankMappingFieldIndex.FbmUpdatedOn);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FltId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfundReqBankMappingFieldIndex.FltId);
            }
        }
        /// <summary>
        /// FrsId and FltId, like AccId, lack the Fbm prefix, yet each still comes from this
        /// entity's index enum.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrsId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfundReqBankMappingFieldIndex.FrsId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FnfundReqBankMappingFieldIndex.Rowguid);
            }
        }
    }
}
