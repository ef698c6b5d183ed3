namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselDashboardMocdetailProjection entity.</summary>
	public enum VesselDashboardMocdetailProjectionFieldIndex
	{
		///<summary>VesselId. </summary>
		VesselId,
		///<summary>ApprovalPendingCount. </summary>
		ApprovalPendingCount,
		///<summary>ExpiredPermitCount. </summary>
		ExpiredPermitCount,
		///<summary>OpenEscalationsCount. </summary>
		OpenEscalationsCount,
		/// <summary>
		/// Holds the field count of 4 (VesselId = 0 to OpenEscalationsCount = 3). The member order
		/// is positional and must be kept.
		/// </summary>
		AmountOfFields
	}
}
