namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselDashboardWorkAndRestSummaryProjection entity.</summary>
	public enum VesselDashboardWorkAndRestSummaryProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>NotSubmittedCount. </summary>
		NotSubmittedCount,
		///<summary>AlertCount. </summary>
		AlertCount,
		///<summary>UnsyncedCount. </summary>
		UnsyncedCount,
		///<summary>SignOffLapsedCount. </summary>
		SignOffLapsedCount,
		/// <summary>
		/// Holds the field count of 5 (VesselId = 0 to SignOffLapsedCount = 4). VesselId is first
		/// in every dashboard enum, but later indexes differ between them.
		/// </summary>
		AmountOfFields
	}
}
