/*
 * Supplies static EntityField2 objects for the columns of the landing basket items projection, for
 * building LLBLGen Pro adapter queries, filters or sorts over that projection. Each getter turns
 * one member of LandingBasketItemsProjectionFieldIndex into a field through
 * EntityFieldFactory.Create and casts it to EntityField2. There is no field, cache or static
 * constructor here, so there is no shared state and no call order to respect. What a field carries
 * is settled entirely by the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;


    /// <summary>
    /// Works as a lookup table keyed by property name. Code that needs a landing basket column
    /// refers to a property here rather than calling the factory with an index value itself.
    /// </summary>
    public class LandingBasketItemsProjectionFields
    {
        /// <summary>
        /// Every property is get-only, and its getter depends on nothing but a constant enum
        /// member. The getter therefore touches no state of this class, and reading one property
        /// has no effect on any other.
        /// </summary>
        public static EntityField2 ComponentId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ComponentId); } }
        public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.PgrId); } }
        public static EntityField2 ComponentName { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ComponentName); } }
        /// <summary>
        /// Names like this one are taken verbatim from the index type. The compiler checks the
        /// match, so a property and its index member must be renamed together.
        /// </summary>
        public static EntityField2 MlaIdLandingItemSource { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.MlaIdLandingItemSource); } }
        public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.VivId); } }
        public static EntityField2 InventoryName { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.InventoryName); } }
        public static EntityField2 MakerReferenceNumber { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.MakerReferenceNumber); } }
        public static EntityField2 PlateSheetNumber { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.PlateSheetNumber); } }
        public static EntityField2 DrawingPosition { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.DrawingPosition); } }
        public static EntityField2 IsDangerousGood { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.IsDangerousGood); } }
        public static EntityField2 PartType { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.PartType); } }
        public static EntityField2 MeasurementUnit { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.MeasurementUnit); } }
        public static EntityField2 ReturnBackToVessel { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ReturnBackToVessel); } }
        /// <summary>
        /// Each read makes a new factory call with no caching. In a query that uses the same column
        /// in both a predicate and a sort, reading the property once into a local gives a single
        /// field reference for both uses.
        /// </summary>
        public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.CoyId); } }
        public static EntityField2 OrderNumber { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.OrderNumber); } }
        public static EntityField2 OrderId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.OrderId); } }
        public static EntityField2 OrderLineId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.OrderLineId); } }
        public static EntityField2 IsIncorrectItem { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.IsIncorrectItem); } }
        public static EntityField2 IsDamagedGood { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.IsDamagedGood); } }
        public static EntityField2 SupplierName { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.SupplierName); } }
        public static EntityField2 ReceivedDate { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ReceivedDate); } }
        public static EntityField2 DamagedOrIncorrectQty { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.DamagedOrIncorrectQty); } }
        public static EntityField2 SsnId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.SsnId); } }
        public static EntityField2 SerialNumber { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.SerialNumber); } }
        public static EntityField2 PilId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.PilId); } }
        /// <summary>
        /// Id and text columns that look paired, such as LocationId and LocationDescription or
        /// ConditionId and Condition, are separate index members with separate getters. Nothing in
        /// this class links one to the other.
        /// </summary>
        public static EntityField2 LocationId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.LocationId); } }
        public static EntityField2 LocationDescription { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.LocationDescription); } }
        public static EntityField2 ConditionId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ConditionId); } }
        public static EntityField2 Condition { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.Condition); } }
        public static EntityField2 AvailableStock { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.AvailableStock); } }
        /// <summary>
        /// To add a column, add its member to the index type and then a getter in this same
        /// pattern. A property naming a missing member fails to compile. An index member with no
        /// property here simply stays unreachable through this class.
        /// </summary>
        public static EntityField2 LandingQuantity { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.LandingQuantity); } }
        public static EntityField2 MlaIdReason { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.MlaIdReason); } }
        public static EntityField2 LandingReason { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.LandingReason); } }
        public static EntityField2 ItemType { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ItemType); } }
        public static EntityField2 MlaIdLandingBasketSource { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.MlaIdLandingBasketSource); } }
        public static EntityField2 LandingBasketSourceId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.LandingBasketSourceId); } }
        public static EntityField2 LandingFormId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.LandingFormId); } }
        public static EntityField2 LandingFormItemId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.LandingFormItemId); } }
        public static EntityField2 LandingFormReferenceNumber { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.LandingFormReferenceNumber); } }
        /// <summary>
        /// The explicit cast throws InvalidCastException at read time if the factory yields a field
        /// for this index that is not an EntityField2. A mismatch therefore surfaces only when the
        /// property is first used.
        /// </summary>
        public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.PtrId); } }
        public static EntityField2 ComponentPosition { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ComponentPosition); } }
        public static EntityField2 IsComponentActive { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.IsComponentActive); } }
        public static EntityField2 ComponentMaker { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ComponentMaker); } }
        public static EntityField2 ComponentModel { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ComponentModel); } }
        public static EntityField2 ComponentWarrantyDate { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ComponentWarrantyDate); } }
        public static EntityField2 ComponentClassCode { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.ComponentClassCode); } }
        /// <summary>
        /// Like the others, the last property maps one-to-one onto the index member of the same
        /// name. The order in which properties are declared here has no effect on the fields
        /// returned.
        /// </summary>
        public static EntityField2 SupplierId { get { return (EntityField2)EntityFieldFactory.Create(LandingBasketItemsProjectionFieldIndex.SupplierId); } }
    }
}
