/*
 * Assigns each column of the MOEmbarkAndDisEmbarkDetailsByPoolIdResult query a contiguous
 * zero-based index in result order, ending with AmountOfFields.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOEmbarkAndDisEmbarkDetailsByPoolIdResult.
	/// </summary>
	public enum MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex
	{
		SeviceId = 0,
		LastName = 1,
		FirstName = 2,
		MiddleName = 3,
		RankShortCode = 4,
		PersonalCompanyNumber = 5,
		VesselName = 6,
		StartDate = 7,
		AvailableFrom = 8,
		EndDate = 9,
		DebreifingDate = 10,
		ContractSignedDate = 11,
		PortName = 12,
		ContractLength = 13,
		ContractLengthUnit = 14,
		ContractSigningManager = 15,
		DaysOnboard = 16,
		Lineup = 17,
		CrewId = 18,
		IsCricticalDebreifing = 19,
		LastContactDate = 20,
		ReturnedHomeDate = 21,
		DebriefingDueIn = 22,
		PlanningCell = 23,
		CrewStatus = 24,
		MobilisationCell = 25,
		SfcofficeId = 26,
		SfcofficeName = 27,
		IsEstimated = 28,
		IsCrewLock = 29,
		/// <summary>
		/// Counts the 30 members 0 to 29; a new column needs its own index, and this value must
		/// rise by one.
		/// </summary>
		AmountOfFields = 30
	}
}
