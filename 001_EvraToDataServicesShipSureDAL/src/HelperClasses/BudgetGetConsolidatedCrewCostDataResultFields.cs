/*
 * Exposes every column of the BudgetGetConsolidatedCrewCostDataResultEntity result as a static
 * property that returns an LLBLGen Pro EntityField2 object for use in queries against that result.
 * Each getter takes the same path: it passes its own
 * BudgetGetConsolidatedCrewCostDataResultFieldIndex member to EntityFieldFactory.Create and casts
 * the returned object to EntityField2. The class keeps no state and is never instantiated for this
 * work, so properties can be read in any order and by any caller. Several columns come in pairs
 * whose names differ only by a trailing underscore, and each member of a pair has its own index
 * member.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity BudgetGetConsolidatedCrewCostDataResultEntity</summary>
    public class BudgetGetConsolidatedCrewCostDataResultFields
    {
        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.CccId field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccId
        {
            // Nothing is stored in this class, so every read calls the factory again. A caller
            // that needs one field object in two places, such as a filter and a sort, should keep
            // the reference it got rather than assume two reads return the same object.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.CccId))); }
        }

        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.CccId_ field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CccId_
        {
            // CccId_ passes a different index member from CccId. Swapping one property for the
            // other still compiles, because both return EntityField2, but it changes which column
            // the query targets.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.CccId_))); }
        }

        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.Rate field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rate
        {
            // This is a direct cast rather than an as-cast. If the factory returned an object that
            // is not an EntityField2, this read would throw InvalidCastException instead of
            // yielding null.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.Rate))); }
        }

        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.Rate_ field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rate_
        {
            // Rate_ is paired with Rate above in the same way, and each one resolves its own index
            // member.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.Rate_))); }
        }

        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.NumberOfDays field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberOfDays
        {
            // NumberOfDays has no underscore twin in this class, unlike NumberOfCrew below.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.NumberOfDays))); }
        }

        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.NumberOfCrew field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberOfCrew
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.NumberOfCrew))); }
        }

        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.NumberOfCrew_ field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberOfCrew_
        {
            // NumberOfCrew_ resolves its own index member, separate from NumberOfCrew.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.NumberOfCrew_))); }
        }

        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.NatDescription field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatDescription
        {
            // NatDescription and Remarks are single columns with no paired variant.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.NatDescription))); }
        }

        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.Remarks field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Remarks
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.Remarks))); }
        }

        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.Cost field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cost
        {
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.Cost))); }
        }

        /// <summary>Creates a new BudgetGetConsolidatedCrewCostDataResultEntity.Cost_ field instance</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Cost_
        {
            // Cost_ and Cost select different index members, so a predicate built on one never
            // reads the other.
            get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetGetConsolidatedCrewCostDataResultFieldIndex.Cost_))); }
        }

    }
}
