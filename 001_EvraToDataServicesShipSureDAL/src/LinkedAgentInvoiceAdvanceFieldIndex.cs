namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: LinkedAgentInvoiceAdvance.
	/// </summary>
	public enum LinkedAgentInvoiceAdvanceFieldIndex
	{
		/// <summary>
		/// Alphabetical order places LaiaAdvIndId first. Adding a field renumbers every member
		/// sorted after it.
		/// </summary>
		LaiaAdvIndId = 0,
		LaiaAdvVoucherNo = 1,
		LaiaCoyId = 2,
		LaiaCreatedBy = 3,
		LaiaCreatedOn = 4,
		LaiaCreditLine = 5,
		LaiaId = 6,
		LaiaInvoiceIndId = 7,
		LaiaInvoiceVoucherNo = 8,
		LaiaUpdatedBy = 9,
		LaiaUpdatedOn = 10,
		Rowguid = 11,
		/// <summary>
		/// Twelve fields at indexes 0 to 11, giving 12.
		/// </summary>
		AmountOfFields = 12
	}
}
