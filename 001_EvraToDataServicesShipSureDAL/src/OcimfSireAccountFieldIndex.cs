namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OcimfSireAccountFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OcimfSireAccountFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid = 0, SiaAccountId = 1, SiaDescription = 2, SiaId = 3, SiaPassword = 4, SiaToken = 5, SiaUpdatedBy = 6, SiaUpdatedOn = 7, SiaUserId = 8, SitId1 = 9, SitId2 = 10, AmountOfFields = 11		
	};
}
