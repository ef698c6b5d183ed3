namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceCreditNoteReason entity.</summary>
	public enum InvoiceCreditNoteReasonFieldIndex
	{
		/// <summary>
		/// IcnId is 0 and IrcId is 1.
		/// </summary>
		IcnId,
		IrcId,
		Reason,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 4.
		/// </summary>
		AmountOfFields,
	}
}
