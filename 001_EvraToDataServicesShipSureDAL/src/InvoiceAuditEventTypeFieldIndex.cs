namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceAuditEventType entity.</summary>
	public enum InvoiceAuditEventTypeFieldIndex
	{
		/// <summary>
		/// IatId is 0 and Rowguid is 4.
		/// </summary>
		IatId,
		IatName,
		IatUpdatedBy,
		IatUpdatedOn,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 5.
		/// </summary>
		AmountOfFields,
	}
}
