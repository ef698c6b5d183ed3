/*
 * Supplies the fields of the entity indexed by FNFleetMessageMappingFieldIndex as static
 * EntityField2 properties. Each getter passes one index member to EntityFieldFactory and casts the
 * result, holding nothing between reads. Besides its own Fmp fields it exposes FltId and FmmId,
 * names that also occur in other classes here with different index enums.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using global::System;
    using global::SD.LLBLGen.Pro.ORMSupportClasses;
    using global::EvraTo.DataServices.ShipSure.DAL;
    using global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

    /// <summary>
    /// Nothing here is instance data, so creating an instance gives no access beyond the static
    /// properties.
    /// </summary>
    public class FNFleetMessageMappingFields
    {
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FltId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMappingFieldIndex.FltId);
            }
        }
        /// <summary>
        /// This FmmId is read from FNFleetMessageMappingFieldIndex, so in a predicate against
        /// FNFleetMessageMaintainerFields.FmmId the two sides are fields of separate entities.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmmId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMappingFieldIndex.FmmId);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmpCreatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMappingFieldIndex.FmpCreatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmpCreatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMappingFieldIndex.FmpCreatedOn);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmpId
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMappingFieldIndex.FmpId);
            }
        }
        /// <summary>
        /// FmpIsActive is a distinct field from FNFleetMessageMaintainerFields.FmmIsActive, and
        /// filtering on one does not constrain the other.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmpIsActive
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMappingFieldIndex.FmpIsActive);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmpUpdatedBy
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMappingFieldIndex.FmpUpdatedBy);
            }
        }
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FmpUpdatedOn
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMappingFieldIndex.FmpUpdatedOn);
            }
        }
        /// <summary>
        /// The explicit cast turns a mismatched factory result into an InvalidCastException when
        /// this property is read, not when the class loads.
        /// </summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            get
            {
                return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(FNFleetMessageMappingFieldIndex.Rowguid);
            }
        }
    }
}
