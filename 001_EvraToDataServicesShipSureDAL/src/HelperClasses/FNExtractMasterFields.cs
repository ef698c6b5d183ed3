/*
 * Supplies the fields of the entity indexed by FNExtractMasterFieldIndex as static EntityField2
 * properties, each resolved through EntityFieldFactory when it is read. Callers use them to build
 * LLBLGen adapter-mode predicates, sort clauses and result-set lists. The class keeps no state, so
 * the properties may be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using global::System;
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    using global::EvraTo.DataServices.ShipSure.DAL;
    using global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// There are no instance members or caches, so two reads of one property are two separate
    /// factory calls.
    /// </summary>
    public class FNExtractMasterFields
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException at read time if the factory returns
        /// another type, while a null result passes through as null.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FexCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNExtractMasterFieldIndex.FexCreatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FexCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNExtractMasterFieldIndex.FexCreatedOn);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FexDescription
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNExtractMasterFieldIndex.FexDescription);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FexId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNExtractMasterFieldIndex.FexId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FexUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNExtractMasterFieldIndex.FexUpdatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FexUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNExtractMasterFieldIndex.FexUpdatedOn);
            }
        }
        /// <summary>
        /// Every class here has a Rowguid property, but each passes its own index enum, so they
        /// name fields of different entities.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNExtractMasterFieldIndex.Rowguid);
            }
        }
    }
}
