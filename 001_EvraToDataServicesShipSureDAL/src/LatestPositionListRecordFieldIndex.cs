namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: LatestPositionListRecord.
	/// </summary>
	public enum LatestPositionListRecordFieldIndex
	{
		/// <summary>
		/// PosId comes first here, unlike the alphabetical entity list.
		/// </summary>
		PosId = 0,
		VesId = 1,
		VoyId = 2,
		LatestDate = 3,
		/// <summary>
		/// Holds the field count, 4, not a column.
		/// </summary>
		AmountOfFields = 4
	}
}
