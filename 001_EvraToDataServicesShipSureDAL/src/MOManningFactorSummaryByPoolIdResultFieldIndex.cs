namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOManningFactorSummaryByPoolIdResult.
	/// </summary>
	public enum MOManningFactorSummaryByPoolIdResultFieldIndex
	{
		/// <summary>
		/// The id and description precede the onboard and onshore counts.
		/// </summary>
		CcaId = 0,
		CcaDescription = 1,
		OnboardCount = 2,
		OnshoreCount = 3,
		/// <summary>
		/// Four columns, 0 to 3, give 4.
		/// </summary>
		AmountOfFields = 4
	}
}
