/*
 * Supplies the fields of the entity indexed by FNFinancialStmtsAccountMappingFieldIndex as static
 * EntityField2 properties. Each getter forwards its index member to EntityFieldFactory and casts
 * the result, with no caching, so every read is a new factory call and no call order matters. The
 * fields serve as operands in LLBLGen predicates, relations and sort expressions.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using global::System;
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    using global::EvraTo.DataServices.ShipSure.DAL;
    using global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// All nine properties follow one pattern: the property name equals the name of the index
    /// member it passes.
    /// </summary>
    public class FNFinancialStmtsAccountMappingFields
    {
        /// <summary>
        /// AccId has the same name as a property of FnfundReqBankMappingFields, but the two use
        /// different index enums and refer to fields of different entities, so comparing them in a
        /// predicate relates two entities rather than testing one field.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmtsAccountMappingFieldIndex.AccId);
            }
        }
        /// <summary>
        /// FgsId and AccId carry no Fsa prefix, unlike the other fields here, so use the names
        /// exactly as the index enum spells them.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FgsId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmtsAccountMappingFieldIndex.FgsId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsaCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmtsAccountMappingFieldIndex.FsaCreatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsaCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmtsAccountMappingFieldIndex.FsaCreatedOn);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsaDeleted
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmtsAccountMappingFieldIndex.FsaDeleted);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsaId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmtsAccountMappingFieldIndex.FsaId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsaUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmtsAccountMappingFieldIndex.FsaUpdatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsaUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmtsAccountMappingFieldIndex.FsaUpdatedOn);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmtsAccountMappingFieldIndex.Rowguid);
            }
        }
    }
}
