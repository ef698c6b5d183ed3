namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOVesselDetailsByPoolIdResult.
	/// </summary>
	public enum MOVesselDetailsByPoolIdResultFieldIndex
	{
		/// <summary>
		/// Result order: vessel identity first, then the planning cell, then the totals.
		/// </summary>
		VesselId = 0,
		VesselName = 1,
		VesselType = 2,
		Client = 3,
		Imonumber = 4,
		TechnicalOffice = 5,
		Flag = 6,
		VesselManagementId = 7,
		VesselPlanningCell = 8,
		VesselPlanningCellManager = 9,
		TotalOfficers = 10,
		TotalRatings = 11,
		TotalTrainees = 12,
		TotalCellOnBoard = 13,
		TotalVesselOnBoard = 14,
		/// <summary>
		/// Fifteen columns, 0 to 14, give 15.
		/// </summary>
		AmountOfFields = 15
	}
}
