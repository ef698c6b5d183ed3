namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InstalledApplication entity.</summary>
	public enum InstalledApplicationFieldIndex
	{
		/// <summary>
		/// IapId is 4 in the alphabetical order.
		/// </summary>
		AppId,
		CreatedBy,
		CreatedOn,
		CurrentVersionNo,
		IapId,
		IsInstalled,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		VesId,
		/// <summary>
		/// AmountOfFields is 10.
		/// </summary>
		AmountOfFields,
	}
}
