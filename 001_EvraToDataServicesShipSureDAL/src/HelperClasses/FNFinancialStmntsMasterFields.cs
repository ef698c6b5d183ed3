/*
 * Supplies the fields of the entity indexed by FNFinancialStmntsMasterFieldIndex as static
 * EntityField2 properties, each asking EntityFieldFactory for the field of the index member it
 * names. Nothing is stored between reads, so properties can be used in any order when composing
 * predicates, sorts or result-set definitions.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using global::System;
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    using global::EvraTo.DataServices.ShipSure.DAL;
    using global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// The class name is spelled Stmnts, unlike the Stmts spelling of the account-mapping class,
    /// and each must be referenced exactly as written.
    /// </summary>
    public class FNFinancialStmntsMasterFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsmCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmntsMasterFieldIndex.FsmCreatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsmCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmntsMasterFieldIndex.FsmCreatedOn);
            }
        }
        /// <summary>
        /// Each getter references an index member by name, so renaming or removing FsmDeleted in
        /// the index enum breaks compilation here rather than failing at run time.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsmDeleted
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmntsMasterFieldIndex.FsmDeleted);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsmDescription
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmntsMasterFieldIndex.FsmDescription);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsmId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmntsMasterFieldIndex.FsmId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsmUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmntsMasterFieldIndex.FsmUpdatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FsmUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmntsMasterFieldIndex.FsmUpdatedOn);
            }
        }
        /// <summary>
        /// Rowguid sits last only because properties are in name order, and a property's position
        /// says nothing about the numeric value of its index member.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFinancialStmntsMasterFieldIndex.Rowguid);
            }
        }
    }
}
