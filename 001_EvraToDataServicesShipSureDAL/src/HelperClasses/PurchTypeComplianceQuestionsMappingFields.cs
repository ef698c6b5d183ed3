/*
 * Exposes LLBLGen Pro EntityField2 objects for PurchTypeComplianceQuestionsMappingEntity, one
 * static property per field. Each getter sends its own
 * PurchTypeComplianceQuestionsMappingFieldIndex member to EntityFieldFactory.Create and casts the
 * result, so the enum member chooses the field. The class holds no state and caches nothing, and
 * its properties can be read in any order. Fields returned here can be used in LLBLGen Pro
 * predicates and sort clauses, and they stay tied to this entity even where names like Rowguid
 * repeat in other classes.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PurchTypeComplianceQuestionsMappingEntity</summary>
    public class PurchTypeComplianceQuestionsMappingFields
    {
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PatId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PatId
        {
            // Resolves the PatId member of this entity's index enum. The value passes unchanged to
            // the factory.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PatId); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PcqId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PcqId
        {
            // Resolves the PcqId member. It is a separate field from PatId above, because each
            // getter passes a different enum member.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PcqId); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmCreatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmCreatedBy
        {
            // Resolves the PtmCreatedBy member. There is no null check, so a null factory result
            // passes through the cast to the caller.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmCreatedBy); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmCreatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmCreatedOn
        {
            // Resolves the PtmCreatedOn member. With SortOperator and the | operator, it can order
            // these mapping rows by this field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmCreatedOn); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmDeleted field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmDeleted
        {
            // Comparing this field with a value, e.g. PtmDeleted == false, produces an LLBLGen Pro
            // filter predicate.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmDeleted); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmDocument field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmDocument
        {
            // Resolves the PtmDocument member. The getter only forwards the index, so the field's
            // data type is whatever the factory defines for it.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmDocument); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmFromToDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmFromToDate
        {
            // Resolves the PtmFromToDate member. Renaming that enum member without updating this
            // argument breaks compilation, which keeps the two lists matched.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmFromToDate); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmId
        {
            // Resolves the PtmId member. Each read calls the factory again, so code reusing it in
            // one query can keep it in a local.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmId); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmIsBoolean field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmIsBoolean
        {
            // Resolves the PtmIsBoolean member. PtmIsFreeText below uses a different member, so
            // predicates on the two never target the same field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmIsBoolean); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmIsFreeText field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmIsFreeText
        {
            // Resolves the PtmIsFreeText member. Swapping its argument with PtmIsBoolean's would
            // silently exchange the two fields for every caller.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmIsFreeText); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmSortOrder field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmSortOrder
        {
            // Resolves the PtmSortOrder member. Combined with SortOperator through |, it yields a
            // sort clause that orders questions by this field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmSortOrder); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmUpdatedBy
        {
            // Resolves the PtmUpdatedBy member. The explicit cast throws InvalidCastException if
            // the factory returns any type other than EntityField2.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmUpdatedBy); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.PtmUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtmUpdatedOn
        {
            // Resolves the PtmUpdatedOn member. It follows the same pattern as PtmCreatedOn,
            // differing only in the enum member passed.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.PtmUpdatedOn); }
        }
        /// <summary>Creates a new PurchTypeComplianceQuestionsMappingEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // This entity's Rowguid, bound to PurchTypeComplianceQuestionsMappingFieldIndex and
            // distinct from the other classes' Rowguid properties.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchTypeComplianceQuestionsMappingFieldIndex.Rowguid); }
        }

    }
}
