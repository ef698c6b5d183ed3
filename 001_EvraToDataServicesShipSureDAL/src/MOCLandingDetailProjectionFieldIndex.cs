namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOCLandingDetail_Projection.
	/// </summary>
	public enum MOCLandingDetailProjectionFieldIndex
	{
		/// <summary>
		/// Query order: vessel identity first, then one count per status. Indexes must match the
		/// projection's select order.
		/// </summary>
		VesselId = 0,
		VesselName = 1,
		RequestForChangeCount = 2,
		ApprovalPendingCount = 3,
		ReadyCount = 4,
		InProgressCount = 5,
		CompletedCount = 6,
		TemporaryClosedCount = 7,
		PermanentClosedCount = 8,
		ExpiredPermitCount = 9,
		OpenEscalationsCount = 10,
		ApprovedEscalationsCount = 11,
		FinalApprovalPendingCount = 12,
		/// <summary>
		/// Thirteen columns at indexes 0 to 12, giving 13.
		/// </summary>
		AmountOfFields = 13
	}
}
