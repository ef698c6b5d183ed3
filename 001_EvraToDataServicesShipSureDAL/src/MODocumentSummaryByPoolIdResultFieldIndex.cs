namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MODocumentSummaryByPoolIdResult.
	/// </summary>
	public enum MODocumentSummaryByPoolIdResultFieldIndex
	{
		/// <summary>
		/// This is the only result column, at index 0.
		/// </summary>
		AwaitingValidationCount = 0,
		/// <summary>
		/// One field, so the count is 1.
		/// </summary>
		AmountOfFields = 1
	}
}
