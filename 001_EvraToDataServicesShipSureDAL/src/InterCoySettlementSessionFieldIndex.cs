namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InterCoySettlementSession entity.</summary>
	public enum InterCoySettlementSessionFieldIndex
	{
		/// <summary>
		/// Amount is 0 and SessionId is 9, by alphabetical position.
		/// </summary>
		Amount,
		Curr,
		CutoffDate,
		Duedate,
		InvcoyId,
		InvoiceDate,
		PayeecoyId,
		Rowguid,
		SessionDate,
		SessionId,
		Voucher,
		/// <summary>
		/// There is no trailing comma, so a new member must go above this line or gain one.
		/// AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}
}
