namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocAttributeLookupFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocAttributeLookupFieldIndex
	{
		///<summary>MoaCreatedBy. </summary>
		MoaCreatedBy = 0, MoaCreatedOn = 1, MoaDeleted = 2, MoaDescription = 3, MoaId = 4, MoaIdParent = 5, MoaLookupCode = 6, MoaName = 7, MoaParam1 = 8, MoaShortCode = 9, MoaSortOrder = 10, MoaUpdatedBy = 11, MoaUpdatedOn = 12, MoaUpdatedSite = 13, Rowguid = 14, AmountOfFields = 15		
	};
}
