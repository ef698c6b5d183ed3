namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MakerMaintainerDetail_Projection.
	/// </summary>
	public enum MakerMaintainerDetailProjectionFieldIndex
	{
		/// <summary>
		/// Query order: maker identity, then contact details, then the mapped counts.
		/// </summary>
		CmpId = 0,
		MakerName = 1,
		CountryId = 2,
		CountryName = 3,
		Telephone = 4,
		MobileNumber = 5,
		Email = 6,
		ImoNumber = 7,
		Fax = 8,
		PostalCode = 9,
		Town = 10,
		IsActive = 11,
		UsageCount = 12,
		MappedModelCount = 13,
		MappedDesignerCount = 14,
		MappedSupplierCount = 15,
		MakerAddress = 16,
		/// <summary>
		/// Seventeen columns at 0 to 16, so the count is 17.
		/// </summary>
		AmountOfFields = 17
	}
}
