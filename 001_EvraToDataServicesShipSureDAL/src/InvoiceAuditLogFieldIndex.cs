namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceAuditLog entity.</summary>
	public enum InvoiceAuditLogFieldIndex
	{
		/// <summary>
		/// IalId is 2.
		/// </summary>
		CoyId,
		IalEvent,
		IalId,
		IalUpdatedBy,
		IalUpdatedOn,
		IalUpdatedUtc,
		IatId,
		InhVoucher,
		OrderNo,
		RoleIdentifier,
		Rowguid,
		Source,
		AmountOfFields,
	}
}
