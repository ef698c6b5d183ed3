namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: Maintenance.
	/// </summary>
	public enum MaintenanceFieldIndex
	{
		/// <summary>
		/// Five alphabetical fields from zero.
		/// </summary>
		AppName = 0,
		MaiId = 1,
		Message = 2,
		Rowguid = 3,
		Status = 4,
		/// <summary>
		/// Indexes 0 to 4, so the count is 5.
		/// </summary>
		AmountOfFields = 5
	}
}
