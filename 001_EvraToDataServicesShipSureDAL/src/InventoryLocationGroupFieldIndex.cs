namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InventoryLocationGroup entity.</summary>
	public enum InventoryLocationGroupFieldIndex
	{
		/// <summary>
		/// PigId is 3.
		/// </summary>
		MlaIdLocationType,
		PigDeleted,
		PigDescription,
		PigId,
		PigParentId,
		PigUpdatedBy,
		PigUpdatedOn,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 8.
		/// </summary>
		AmountOfFields,
	}
}
