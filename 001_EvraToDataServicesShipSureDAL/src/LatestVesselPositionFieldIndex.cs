namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the view: LatestVesselPosition.
	/// </summary>
	public enum LatestVesselPositionFieldIndex
	{
		/// <summary>
		/// Three columns here, with no voyage field.
		/// </summary>
		LatestDate = 0,
		PosId = 1,
		VesId = 2,
		/// <summary>
		/// Index 3 is the count, not a fourth column.
		/// </summary>
		AmountOfFields = 3
	}
}
