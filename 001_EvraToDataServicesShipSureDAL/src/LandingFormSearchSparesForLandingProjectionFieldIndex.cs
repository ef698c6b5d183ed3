namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: LandingForm_SearchSparesForLanding.
	/// </summary>
	public enum LandingFormSearchSparesForLandingProjectionFieldIndex
	{
		/// <summary>
		/// Values are zero-based column positions in query order. A member inserted mid-list shifts
		/// every later index, so callers reading by position would read the wrong column.
		/// </summary>
		VesId = 0,
		VivId = 1,
		PartName = 2,
		MakerReferenceNumber = 3,
		PlateSheetNumber = 4,
		DrawingPosition = 5,
		MeasurementUnitId = 6,
		IsDangerousGoods = 7,
		SsnId = 8,
		SerialNumber = 9,
		PartType = 10,
		PilId = 11,
		LocationId = 12,
		Location = 13,
		MlaId = 14,
		Condition = 15,
		AvailableStock = 16,
		PtrId = 17,
		ComponentName = 18,
		TotalRecords = 19,
		/// <summary>
		/// Equals the number of members above it, 20 here, because positions run 0 to 19. Keep it
		/// last and raise it whenever a column is added.
		/// </summary>
		AmountOfFields = 20
	}
}
