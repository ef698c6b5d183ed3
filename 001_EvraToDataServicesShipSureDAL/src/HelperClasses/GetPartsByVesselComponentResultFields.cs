/*
 * Exposes one static property per column of the GetPartsByVesselComponentResult entity, each
 * returning a field object that callers can use in queries against that result. Each getter runs
 * again on every read. It passes its matching GetPartsByVesselComponentResultFieldIndex value to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class holds no state and
 * caches nothing, so reading the same field twice simply means reading the property twice.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GetPartsByVesselComponentResultEntity</summary>
	public class GetPartsByVesselComponentResultFields
	{
		/// <summary>Creates a new GetPartsByVesselComponentResultEntity.VivId field instance</summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivId);}}
		
		/// <summary>Creates a new GetPartsByVesselComponentResultEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.PtrId);}}
		
		/// <summary>Creates a new GetPartsByVesselComponentResultEntity.VesId field instance</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VesId);}}

        /// <summary>
        /// The properties from here on have no summary but follow the same pattern as those above.
        /// Each property name matches the enum member it passes, so adding a column means adding
        /// the enum member and a property of the same shape.
        /// </summary>
        public static EntityField2 PtrName { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.PtrName); } }
        public static EntityField2 SerialNumber { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.SerialNumber); } }
		/// <summary>
		/// The cast is explicit, so if the factory returned something that is not an EntityField2,
		/// this read would throw InvalidCastException rather than yield null.
		/// </summary>
		public static EntityField2 MakerId { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.MakerId); } }
		public static EntityField2 Maker { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.Maker); } }
		public static EntityField2 DesignType { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.DesignType); } }
        public static EntityField2 IsCriticalComponent { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.IsCriticalComponent); } }
        public static EntityField2 ComponentNotes { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.ComponentNotes); } }
        /// <summary>
        /// Date, flag and text columns all share the EntityField2 return type. Nothing in the
        /// property signature tells them apart, so any type information comes from what the factory
        /// builds for the index.
        /// </summary>
        public static EntityField2 WarrantyEndDate { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.WarrantyEndDate); } }
        public static EntityField2 VivName { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivName); } }
        public static EntityField2 ParId { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.ParId); } }
        public static EntityField2 VivMakersRef { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivMakersRef); } }
        public static EntityField2 VivDrawingPos { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivDrawingPos); } }
        public static EntityField2 MunId { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.MunId); } }
        public static EntityField2 VivCritical { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivCritical); } }
        /// <summary>
        /// Each property reads its own index independently. The order of declarations in this class
        /// therefore has no effect on the enum's order or on column order in a query.
        /// </summary>
        public static EntityField2 VivRob { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivRob); } }
        public static EntityField2 VivMinStock { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivMinStock); } }
        public static EntityField2 ComponentType { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.ComponentType); } }
        public static EntityField2 VivDangerousGoods { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivDangerousGoods); } }
        public static EntityField2 VivCertificateRequired { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivCertificateRequired); } }
        public static EntityField2 VivComment { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivComment); } }
        public static EntityField2 PendingOrders { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.PendingOrders); } }
        /// <summary>
        /// Reading a property twice calls the factory twice. Whether the two returned objects are
        /// separate or shared depends on EntityFieldFactory, not on this class.
        /// </summary>
        public static EntityField2 EstimatePrice { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.EstimatePrice); } }
        public static EntityField2 IsMarketPlacePart { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.IsMarketPlacePart); } }
        public static EntityField2 IsMarketPlaceComponent { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.IsMarketPlaceComponent); } }
        public static EntityField2 CatalogItemSourceId { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.CatalogItemSourceId); } }
        /// <summary>
        /// This is the last property of the class. If an enum member is renamed or removed, the
        /// matching getter no longer compiles, which keeps this list and the field index in step.
        /// </summary>
        public static EntityField2 VivMaxReorderLevel { get { return (EntityField2)EntityFieldFactory.Create(GetPartsByVesselComponentResultFieldIndex.VivMaxReorderLevel); } }
    }
}
