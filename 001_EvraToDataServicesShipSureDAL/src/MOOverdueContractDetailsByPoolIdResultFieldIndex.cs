namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the query: MOOverdueContractDetailsByPoolIdResult.
	/// </summary>
	public enum MOOverdueContractDetailsByPoolIdResultFieldIndex
	{
		/// <summary>
		/// Query order puts the vessel columns first, with the crew id late at 13.
		/// </summary>
		VesId = 0,
		VesName = 1,
		CrwPid = 2,
		CrwForeName = 3,
		CrwMiddleNames = 4,
		CrwSurname = 5,
		RnkDescription = 6,
		SetExtension = 7,
		SetExtensionUnit = 8,
		SetEndDate = 9,
		OverdueDays = 10,
		SetContDays = 11,
		SetContractLengthUnit = 12,
		CrwId = 13,
		IsCrewLock = 14,
		IsExtensionAuthorization = 15,
		/// <summary>
		/// Sixteen columns at indexes 0 to 15, so the count is 16.
		/// </summary>
		AmountOfFields = 16
	}
}
