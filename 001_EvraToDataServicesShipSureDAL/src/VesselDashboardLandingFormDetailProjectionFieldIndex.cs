namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselDashboardLandingFormDetailProjection entity.</summary>
	public enum VesselDashboardLandingFormDetailProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>PortAssignedCount. </summary>
		PortAssignedCount,
		///<summary>PortUnassignedCount. </summary>
		PortUnassignedCount,
		///<summary>ExpectedItemToBeReturnCount. </summary>
		ExpectedItemToBeReturnCount,
		/// <summary>
		/// Holds the field count of 4 (VesselId = 0 to ExpectedItemToBeReturnCount = 3). Adding a
		/// count field anywhere but just above this line shifts the later indexes.
		/// </summary>
		AmountOfFields
	}
}
