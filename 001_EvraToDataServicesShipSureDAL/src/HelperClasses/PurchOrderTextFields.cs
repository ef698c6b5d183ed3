/*
 * Maps each field of PurchOrderTextEntity to a static property that returns an LLBLGen Pro
 * EntityField2. Each getter passes its matching PurchOrderTextFieldIndex member to
 * EntityFieldFactory.Create and casts the result. There is no shared state, no caching and no call
 * order; every read is an independent factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PurchOrderTextEntity</summary>
    public class PurchOrderTextFields
    {
        /// <summary>Creates a new PurchOrderTextEntity.CoyId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
        {
            // Bound to PurchOrderTextFieldIndex.CoyId, so it is not interchangeable with CoyId on
            // the other field classes.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTextFieldIndex.CoyId); }
        }
        /// <summary>Creates a new PurchOrderTextEntity.PotId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotId
        {
            // Resolves the PotId member. PurchOrderTrackingFields also has a PotId, but that one
            // resolves through its own enum.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTextFieldIndex.PotId); }
        }
        /// <summary>Creates a new PurchOrderTextEntity.PotText1 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotText1
        {
            // Resolves the PotText1 index member. PotText2 below uses a different member, so the
            // two never resolve to the same field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTextFieldIndex.PotText1); }
        }
        /// <summary>Creates a new PurchOrderTextEntity.PotText2 field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotText2
        {
            // Resolves the PotText2 index member. Swapping this argument with PotText1's would
            // silently exchange the two fields for every caller.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTextFieldIndex.PotText2); }
        }
        /// <summary>Creates a new PurchOrderTextEntity.PotUpdatedBy field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotUpdatedBy
        {
            // Resolves the PotUpdatedBy member. The cast throws InvalidCastException if the
            // factory returns an object that is not an EntityField2.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTextFieldIndex.PotUpdatedBy); }
        }
        /// <summary>Creates a new PurchOrderTextEntity.PotUpdatedOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PotUpdatedOn
        {
            // Can be compared with a value or combined with SortOperator through LLBLGen Pro
            // operators, to filter or sort by PotUpdatedOn.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTextFieldIndex.PotUpdatedOn); }
        }
        /// <summary>Creates a new PurchOrderTextEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // This entity's Rowguid field. Each read calls the factory again rather than returning
            // a stored object.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderTextFieldIndex.Rowguid); }
        }

    }
}
