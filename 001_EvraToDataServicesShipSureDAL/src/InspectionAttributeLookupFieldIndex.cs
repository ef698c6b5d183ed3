namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionAttributeLookup entity.</summary>
	public enum InspectionAttributeLookupFieldIndex
	{
		/// <summary>
		/// Each member's value is its zero-based position, so IalActive is 0 and Rowguid is 14;
		/// adding or reordering a member renumbers every member after it.
		/// </summary>
		IalActive,
		IalCreatedBy,
		IalCreatedOn,
		IalDataType,
		IalDescription,
		IalId,
		IalLookupCode,
		IalName,
		IalSearchTag,
		IalShortCode,
		IalSortIndex,
		IalUpdatedBy,
		IalUpdatedOn,
		IalVectorImage,
		Rowguid,
		/// <summary>
		/// AmountOfFields must stay last: its value of 15 equals the number of fields above it.
		/// </summary>
		AmountOfFields,
	}
}
