namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOTrainingNeedsSummaryByPoolIdResult.
	/// </summary>
	public enum MOTrainingNeedsSummaryByPoolIdResultFieldIndex
	{
		/// <summary>
		/// There are three training counts in result order.
		/// </summary>
		TotalTraining = 0,
		MandatoryTraining = 1,
		NonMandatoryTraining = 2,
		/// <summary>
		/// The value 3 is the field count.
		/// </summary>
		AmountOfFields = 3
	}
}
