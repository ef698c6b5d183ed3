/*
 * Gives LLBLGen Pro field objects for PurchOrderPrioritySortEntity. Each of its three properties
 * sends its own PurchOrderPrioritySortFieldIndex member to EntityFieldFactory.Create, casts the
 * result to EntityField2, and stores nothing between reads.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity PurchOrderPrioritySortEntity</summary>
    public class PurchOrderPrioritySortFields
    {
        /// <summary>Creates a new PurchOrderPrioritySortEntity.OrdOrderStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrdOrderStatus
        {
            // Resolves the OrdOrderStatus index member of this entity's enum, which is separate
            // from any order entity's fields.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderPrioritySortFieldIndex.OrdOrderStatus); }
        }
        /// <summary>Creates a new PurchOrderPrioritySortEntity.Rowguid field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
        {
            // This is a separate Rowguid from the other field classes here, because it is bound to
            // PurchOrderPrioritySortFieldIndex.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderPrioritySortFieldIndex.Rowguid); }
        }
        /// <summary>Creates a new PurchOrderPrioritySortEntity.SortOrder field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder
        {
            // Returns the field for SortOrder. With LLBLGen Pro, it can be joined with
            // SortOperator through | to sort fetched rows by this field.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.PurchOrderPrioritySortFieldIndex.SortOrder); }
        }

    }
}
