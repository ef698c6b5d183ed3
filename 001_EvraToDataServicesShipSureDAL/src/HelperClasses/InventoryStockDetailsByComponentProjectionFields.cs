namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InventoryStockDetailsByComponentProjection</summary>
	public class InventoryStockDetailsByComponentProjectionFields
	{
		/// <summary>Creates a new InventoryStockDetailsByComponentProjectionFields class</summary>
		public InventoryStockDetailsByComponentProjectionFields()
		{
		}

		/// <summary>Gets the InventoryStockDetailsByComponentProjection.VivId field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.VivId); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.PtrId field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.PtrId); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.VesselInventoryName field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselInventoryName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.VesselInventoryName); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.MakersReference field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakersReference { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.MakersReference); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.DrawingPosition field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrawingPosition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.DrawingPosition); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.PlateSheetNumber field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlateSheetNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.PlateSheetNumber); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.MeasurementUnit field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeasurementUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.MeasurementUnit); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.IsCritical field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.IsCritical); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.IsTechnicalCritical field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsTechnicalCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.IsTechnicalCritical); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.IsOperationalCritical field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOperationalCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.IsOperationalCritical); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.MinimumStock field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MinimumStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.MinimumStock); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.TechnicalMinStock field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalMinStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.TechnicalMinStock); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.OperationalMinStock field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalMinStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.OperationalMinStock); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.RecommendedRob field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecommendedRob { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.RecommendedRob); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.ReorderLevelQuantity field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReorderLevelQuantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.ReorderLevelQuantity); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.Rob field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rob { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.Rob); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.TotalStock field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.TotalStock); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.LocationName field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.LocationName); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.PilIdNew field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PilIdNew { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.PilIdNew); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.PilIdReconditioned field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PilIdReconditioned { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.PilIdReconditioned); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.PilIdUsed field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PilIdUsed { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.PilIdUsed); }}
		
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.PltId field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PltId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.PltId); }}

		/// <summary>Gets the InventoryStockDetailsByComponentProjection.NewInventoryStock field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewInventoryStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.NewInventoryStock); }}

		/// <summary>Gets the InventoryStockDetailsByComponentProjection.ReconditionedInventoryStock field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReconditionedInventoryStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.ReconditionedInventoryStock); }}

		/// <summary>Gets the InventoryStockDetailsByComponentProjection.UsedInventoryStock field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsedInventoryStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.UsedInventoryStock); }}

		/// <summary>Gets the InventoryStockDetailsByComponentProjection.TotalLocationStock field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalLocationStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.TotalLocationStock); }}
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.PendingOrders field</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingOrders { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.PendingOrders); }}
		/// <summary>Gets the InventoryStockDetailsByComponentProjection.ComponentName field</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.ComponentName); } }
        /// <summary>Gets the InventoryStockDetailsByComponentProjection.TotalRecords field</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(InventoryStockDetailsByComponentProjectionFieldIndex.TotalRecords); } }
	}
}
