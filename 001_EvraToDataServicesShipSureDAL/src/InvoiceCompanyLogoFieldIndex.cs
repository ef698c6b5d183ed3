namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceCompanyLogo entity.</summary>
	public enum InvoiceCompanyLogoFieldIndex
	{
		/// <summary>
		/// IlgId is 1.
		/// </summary>
		CmpId,
		IlgId,
		Rowguid,
		TlpId,
		/// <summary>
		/// There is no trailing comma, so any new member goes above this line. AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}
}
