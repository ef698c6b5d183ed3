/*
 * Numbers the stock-details-by-component projection's columns in written order; VivId is 0 in both
 * inventory projections, but PtrId is 1 here and 11 in the location-wise one.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InventoryStockDetailsByComponentProjection entity.</summary>
	public enum InventoryStockDetailsByComponentProjectionFieldIndex
	{
		VivId,
		PtrId,
		VesselInventoryName,
		MakersReference,
		DrawingPosition,
		PlateSheetNumber,
		MeasurementUnit,
		IsCritical,
		IsTechnicalCritical,
		IsOperationalCritical,
		MinimumStock,
		TechnicalMinStock,
		OperationalMinStock,
		RecommendedRob,
		ReorderLevelQuantity,
		Rob,
		TotalStock,
		LocationName,
		PilIdNew,
		PilIdReconditioned,
		PilIdUsed,
		PltId,
		NewInventoryStock,
		ReconditionedInventoryStock,
		UsedInventoryStock,
		TotalLocationStock,
		PendingOrders,
		ComponentName,
		TotalRecords,
		/// <summary>
		/// Evaluates to 29, one past TotalRecords at 28.
		/// </summary>
		AmountOfFields,
	}
}
