namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselDashboardInspectionManagerDetailProjection entity.</summary>
	public enum VesselDashboardInspectionManagerDetailProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>TotalOutstandingFindingCount. </summary>
		TotalOutstandingFindingCount,
		///<summary>TotalOverdueFindingCount. </summary>
		TotalOverdueFindingCount,
		/// <summary>
		/// Holds the field count of 3 (VesselId = 0 to TotalOverdueFindingCount = 2). The member
		/// order is positional, not alphabetical.
		/// </summary>
		AmountOfFields
	}
}
