namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceAccCompanyAPInhOrigin entity.</summary>
	public enum InvoiceAccCompanyAPInhOriginFieldIndex
	{
		/// <summary>
		/// ItlId is 6.
		/// </summary>
		Attribute,
		CoyId,
		DefaultTaxAccount,
		DepId,
		InhOrigin,
		IsDefHideReference,
		ItlId,
		Rowguid,
		TaxId,
		/// <summary>
		/// AmountOfFields is 9.
		/// </summary>
		AmountOfFields,
	}
}
