namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MODataQualityNokMissingCrewDetailByPoolIdResult.
	/// </summary>
	public enum MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex
	{
		/// <summary>
		/// Query order places the crew name parts before rank and status.
		/// </summary>
		CrewId = 0,
		ForeName = 1,
		MiddleName = 2,
		SurName = 3,
		PersonalCompanyNumber = 4,
		RankId = 5,
		RankDescription = 6,
		CrewCurrentStatusId = 7,
		CrewCurrentStatus = 8,
		VesselName = 9,
		HasNokbutNoPrimaryNok = 10,
		HasNoNok = 11,
		IsCrewLock = 12,
		/// <summary>
		/// Thirteen columns, 0 to 12, so the count is 13. Keep the indexes aligned with the result
		/// set.
		/// </summary>
		AmountOfFields = 13
	}
}
