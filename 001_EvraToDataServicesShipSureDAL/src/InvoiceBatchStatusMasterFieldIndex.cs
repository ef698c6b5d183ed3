namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceBatchStatusMaster entity.</summary>
	public enum InvoiceBatchStatusMasterFieldIndex
	{
		/// <summary>
		/// BsmId is 2.
		/// </summary>
		BsmCreatedBy,
		BsmCreatedOn,
		BsmId,
		BsmIsActive,
		BsmStatus,
		BsmUpdatedBy,
		BsmUpdatedOn,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 8.
		/// </summary>
		AmountOfFields,
	}
}
