namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MODigitalPresenceDetailsByPoolIdResult.
	/// </summary>
	public enum MODigitalPresenceDetailsByPoolIdResultFieldIndex
	{
		/// <summary>
		/// Result column positions. CrewId comes late, at 10, not first.
		/// </summary>
		CrwPid = 0,
		CrwForeName = 1,
		CrwMiddleNames = 2,
		CrwSurname = 3,
		RnkDescription = 4,
		StsDesc = 5,
		VesId = 6,
		VesName = 7,
		AcuCreatedOn = 8,
		UpdatedDate = 9,
		CrewId = 10,
		IsCrewLock = 11,
		/// <summary>
		/// Twelve columns, 0 to 11, giving 12.
		/// </summary>
		AmountOfFields = 12
	}
}
