namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: LatestActualPosition.
	/// </summary>
	public enum LatestActualPositionEntityFieldIndex
	{
		/// <summary>
		/// Entity members run alphabetically from 0, not in table order.
		/// </summary>
		LatestDate = 0,
		PosId = 1,
		VesId = 2,
		VoyId = 3,
		/// <summary>
		/// Four fields, indexes 0 to 3, so the count is 4.
		/// </summary>
		AmountOfFields = 4
	}
}
