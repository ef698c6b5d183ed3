namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for PMNANDetailsByPoolIdResultFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum PMNANDetailsByPoolIdResultFieldIndex
	{
		///<summary>CrwId. </summary>
		CrwId = 0, LastName = 1, FirstName = 2, RankShortCode = 3, PersonalCompanyNumber = 4, VesselName = 5, StartDate = 6, NanexpiryDate = 7, AmountOfFields = 8		
	};
}
