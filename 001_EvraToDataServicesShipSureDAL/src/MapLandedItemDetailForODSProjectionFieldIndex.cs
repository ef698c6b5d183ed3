namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MapLandedItemDetailForODS_Projection.
	/// </summary>
	public enum MapLandedItemDetailForODSProjectionFieldIndex
	{
		/// <summary>
		/// ManufacturerName at 19 follows TotalRecords at 18, so TotalRecords is not the final
		/// column here.
		/// </summary>
		VesselId = 0,
		VivId = 1,
		PartName = 2,
		Maker = 3,
		DrawingPosition = 4,
		PlateSheetNumber = 5,
		ComponentId = 6,
		ComponentName = 7,
		OdsgasTypeId = 8,
		OdsgasType = 9,
		SsnId = 10,
		SerialNumber = 11,
		PilId = 12,
		LocationId = 13,
		LocationName = 14,
		ConditionId = 15,
		Condition = 16,
		Volume = 17,
		TotalRecords = 18,
		ManufacturerName = 19,
		/// <summary>
		/// Twenty columns at indexes 0 to 19, so the count is 20.
		/// </summary>
		AmountOfFields = 20
	}
}
