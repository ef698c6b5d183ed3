namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MORankCategorySummaryByPoolIdResult.
	/// </summary>
	public enum MORankCategorySummaryByPoolIdResultFieldIndex
	{
		/// <summary>
		/// The count precedes its category description and short code.
		/// </summary>
		RankCategoryCount = 0,
		CategoryDescription = 1,
		CategoryShortCode = 2,
		/// <summary>
		/// Three columns give a count of 3.
		/// </summary>
		AmountOfFields = 3
	}
}
