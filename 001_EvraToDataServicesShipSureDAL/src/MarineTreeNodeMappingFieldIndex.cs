namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MarineTreeNodeMapping.
	/// </summary>
	public enum MarineTreeNodeMappingFieldIndex
	{
		/// <summary>
		/// The Mtn columns come first, then Rowguid and the VlkId columns.
		/// </summary>
		MtnCreatedBy = 0,
		MtnCreatedOn = 1,
		MtnId = 2,
		MtnIsDeleted = 3,
		MtnSourceId = 4,
		MtnSubCategory = 5,
		MtnUpdatedBy = 6,
		MtnUpdatedOn = 7,
		Rowguid = 8,
		VlkIdCategoy = 9,
		VlkIdSourceType = 10,
		/// <summary>
		/// Eleven fields at 0 to 10, so the count is 11.
		/// </summary>
		AmountOfFields = 11
	}
}
