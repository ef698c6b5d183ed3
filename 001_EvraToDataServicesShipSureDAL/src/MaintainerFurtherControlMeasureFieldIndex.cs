namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MaintainerFurtherControlMeasure.
	/// </summary>
	public enum MaintainerFurtherControlMeasureFieldIndex
	{
		/// <summary>
		/// Alphabetical order puts MrhId and Rowguid after the Mfc block.
		/// </summary>
		MfcActionDate = 0,
		MfcCreatedBy = 1,
		MfcCreatedOn = 2,
		MfcDeleted = 3,
		MfcFurtherRisk = 4,
		MfcId = 5,
		MfcNo = 6,
		MfcReviewDate = 7,
		MfcUpdatedBy = 8,
		MfcUpdatedOn = 9,
		MrhId = 10,
		Rowguid = 11,
		/// <summary>
		/// Twelve fields, 0 to 11, give a count of 12.
		/// </summary>
		AmountOfFields = 12
	}
}
