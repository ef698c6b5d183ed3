namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InventoryHistoryReason entity.</summary>
	public enum InventoryHistoryReasonFieldIndex
	{
		/// <summary>
		/// IhrId is 9 in the alphabetical order.
		/// </summary>
		Attribute,
		CoyId,
		CrAccId,
		DrAccId,
		IhAttribute,
		IhrCode,
		IhrCreatedBy,
		IhrCreatedOn,
		IhrDescription,
		IhrId,
		IhrUpdatedBy,
		IhrUpdatedOn,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 13.
		/// </summary>
		AmountOfFields,
	}
}
