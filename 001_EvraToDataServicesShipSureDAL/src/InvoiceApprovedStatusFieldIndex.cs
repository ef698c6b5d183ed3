namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceApprovedStatus entity.</summary>
	public enum InvoiceApprovedStatusFieldIndex
	{
		/// <summary>
		/// IasId is 0.
		/// </summary>
		IasId,
		IasInhid,
		IasStatusId,
		IasUpdatedBy,
		IasUpdatedOn,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 6.
		/// </summary>
		AmountOfFields,
	}
}
