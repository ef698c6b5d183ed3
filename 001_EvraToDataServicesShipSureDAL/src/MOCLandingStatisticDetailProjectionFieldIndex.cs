/*
 * Gives each column of the MOCLandingStatisticDetail_Projection query a fixed zero-based index in
 * projection order rather than name order, ending with AmountOfFields.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOCLandingStatisticDetail_Projection.
	/// </summary>
	public enum MOCLandingStatisticDetailProjectionFieldIndex
	{
		ModId = 0,
		UpdatedSite = 1,
		ReferenceNumber = 2,
		Objective = 3,
		DetailOfChange = 4,
		ReasonOfChange = 5,
		StartDate = 6,
		EndDate = 7,
		Moctype = 8,
		RiskFactor = 9,
		RiskFactorDescripton = 10,
		/// <summary>
		/// Status columns sit together at 11 to 14; inserting a member requires renumbering all
		/// later ones.
		/// </summary>
		StatusId = 11,
		StatusShortCode = 12,
		StatusColorCode = 13,
		StatusDescription = 14,
		PendingTaskCount = 15,
		OpenOrdersCount = 16,
		ExpiredPermitCount = 17,
		IsEscalated = 18,
		ReviewerFirstName = 19,
		ReviewerLastName = 20,
		RoleName = 21,
		AmountOfFields = 22
	}
}
