/*
 * Numbers the location-wise inventory projection's columns in written order, with VivId at 0
 * through LocationName at 18, which gives AmountOfFields a value of 19.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InventoryLocationWiseProjection entity.</summary>
	public enum InventoryLocationWiseProjectionFieldIndex
	{
		VivId,
		VivName,
		IsDangerousGoods,
		MappedComponentCount,
		IsCertificateRequired,
		MakerReference,
		DrawingPosition,
		PlateSheetNumber,
		MeasurementUnitId,
		IsCritical,
		LocationId,
		PtrId,
		ComponentName,
		LocationStock,
		VesselStock,
		NewStockCount,
		ReconditionedStockCount,
		UsedStockCount,
		LocationName,
		AmountOfFields,
	}
}
