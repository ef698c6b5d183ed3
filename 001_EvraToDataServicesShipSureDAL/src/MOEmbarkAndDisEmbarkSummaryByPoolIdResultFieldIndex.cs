namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOEmbarkAndDisEmbarkSummaryByPoolIdResult.
	/// </summary>
	public enum MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex
	{
		/// <summary>
		/// Ten summary counts in query order.
		/// </summary>
		ContractSigned = 0,
		ContractPending = 1,
		NewHire = 2,
		SignedOn = 3,
		MissingTravel = 4,
		SignedOff = 5,
		Availability = 6,
		DeBriefing = 7,
		Promotions = 8,
		CricticalDebreifing = 9,
		/// <summary>
		/// Indexes 0 to 9 give a count of 10. Keep it last.
		/// </summary>
		AmountOfFields = 10
	}
}
