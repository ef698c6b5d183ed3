namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceAddressPreamble entity.</summary>
	public enum InvoiceAddressPreambleFieldIndex
	{
		/// <summary>
		/// InvId is 0, Preamble is 1 and Rowguid is 2.
		/// </summary>
		InvId,
		Preamble,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 3.
		/// </summary>
		AmountOfFields,
	}
}
