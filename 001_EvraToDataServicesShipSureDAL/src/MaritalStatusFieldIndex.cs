namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MaritalStatus.
	/// </summary>
	public enum MaritalStatusFieldIndex
	{
		/// <summary>
		/// Five alphabetical fields from zero.
		/// </summary>
		MarDesc = 0,
		MarId = 1,
		MarUpdatedBy = 2,
		MarUpdatedOn = 3,
		Rowguid = 4,
		/// <summary>
		/// Indexes 0 to 4, giving 5.
		/// </summary>
		AmountOfFields = 5
	}
}
