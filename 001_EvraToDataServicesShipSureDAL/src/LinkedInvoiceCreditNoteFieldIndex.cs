namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: LinkedInvoiceCreditNote.
	/// </summary>
	public enum LinkedInvoiceCreditNoteFieldIndex
	{
		/// <summary>
		/// Alphabetical from zero. Rowguid sorts last among the fields.
		/// </summary>
		LicnCoyId = 0,
		LicnCreatedBy = 1,
		LicnCreatedOn = 2,
		LicnCreditNoteVoucherNo = 3,
		LicnId = 4,
		LicnInvoiceVoucherNo = 5,
		LicnUpdatedBy = 6,
		LicnUpdatedOn = 7,
		Rowguid = 8,
		/// <summary>
		/// Nine fields, 0 to 8, so the count is 9.
		/// </summary>
		AmountOfFields = 9
	}
}
