namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MSTEngineCategory.
	/// </summary>
	public enum MSTEngineCategoryFieldIndex
	{
		/// <summary>
		/// Alphabetical from zero, with Rowguid last among the fields.
		/// </summary>
		MseActive = 0,
		MseDescription = 1,
		MseId = 2,
		MseShortCode = 3,
		MseUpdatedBy = 4,
		MseUpdatedOn = 5,
		Rowguid = 6,
		/// <summary>
		/// Seven fields, 0 to 6, so the count is 7.
		/// </summary>
		AmountOfFields = 7
	}
}
