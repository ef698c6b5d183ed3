namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceCurrencyOverride entity.</summary>
	public enum InvoiceCurrencyOverrideFieldIndex
	{
		/// <summary>
		/// DstCurId is 0 and SrcCurId is 4.
		/// </summary>
		DstCurId,
		InvId,
		Multiplier,
		Rowguid,
		SrcCurId,
		/// <summary>
		/// AmountOfFields is 5.
		/// </summary>
		AmountOfFields,
	}
}
