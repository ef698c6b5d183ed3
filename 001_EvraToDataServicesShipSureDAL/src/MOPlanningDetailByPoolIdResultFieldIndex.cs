/*
 * Numbers the 67 columns of the MOPlanningDetailByPoolIdResult query from 0 to 66 in result order,
 * keeping related columns in adjacent runs, with AmountOfFields as their count.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOPlanningDetailByPoolIdResult.
	/// </summary>
	public enum MOPlanningDetailByPoolIdResultFieldIndex
	{
		CrwId = 0,
		LastName = 1,
		FirstName = 2,
		MiddleName = 3,
		RankShortCode = 4,
		PersonalCompanyNumber = 5,
		VesselName = 6,
		StartDate = 7,
		NanexpiryDate = 8,
		CreatedOn = 9,
		CreatedBy = 10,
		ContractLength = 11,
		ContractLengthUnit = 12,
		PlanningCell = 13,
		UpdatedOn = 14,
		UpdatedBy = 15,
		LineupName = 16,
		ManagerName = 17,
		ExtId = 18,
		/// <summary>
		/// Mobilisation columns 19 to 23 put each id before its name: MobilisedById 19, MobilisedBy
		/// 20, MobilisationAcceptedById 21, MobilisationAcceptedBy 22.
		/// </summary>
		MobilisedById = 19,
		MobilisedBy = 20,
		MobilisationAcceptedById = 21,
		MobilisationAcceptedBy = 22,
		MobilisationAcceptedOn = 23,
		CrewReadyOn = 24,
		SetId = 25,
		/// <summary>
		/// Release columns run 26 to 30 and acknowledgement columns 31 to 34.
		/// </summary>
		ReleasedById = 26,
		ReleasedBy = 27,
		ReleasedOn = 28,
		ReleasedReasonNote = 29,
		ReleasedSubStatus = 30,
		AcknowledgeById = 31,
		AcknowledgeBy = 32,
		AcknowledgeOn = 33,
		IsAcknowledge = 34,
		CphId = 35,
		ChecklistStatusDescription = 36,
		ChecklistStatusShortCode = 37,
		ChecklistStatusColorCode = 38,
		LineupId = 39,
		LineupDate = 40,
		VesselId = 41,
		PortName = 42,
		TravelBookingRef = 43,
		/// <summary>
		/// Onboard travel status id, description, short code and colour code occupy 44 to 47.
		/// </summary>
		OnboardTravelStatusId = 44,
		OnboardTravelStatusDesc = 45,
		OnboardTravelStatusShortCode = 46,
		OnboardTravelStatusBgColorCode = 47,
		ServiceNotes = 48,
		TriDepartureDate = 49,
		TriArrivalDate = 50,
		TriFrom = 51,
		TriTo = 52,
		IsOnboardCrewHasFlightDetail = 53,
		CrewTravelId = 54,
		OnboardTravelProvider = 55,
		OnboardTravelProviderShortCode = 56,
		OnboardTravelProviderColorCode = 57,
		OnboardTravelProviderDesc = 58,
		PlanningStatusId = 59,
		BerthId = 60,
		IsBerthExpired = 61,
		IsCrewLock = 62,
		TotalMemoCount = 63,
		UnreadMemoCount = 64,
		/// <summary>
		/// The Tri cost columns sit at 65 and 66, apart from the other Tri columns at 49 to 52.
		/// </summary>
		TriCost = 65,
		TriCostCurId = 66,
		AmountOfFields = 67
	}
}
