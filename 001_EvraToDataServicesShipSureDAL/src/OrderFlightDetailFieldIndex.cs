namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderFlightDetailFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderFlightDetailFieldIndex
	{
		///<summary>OfdDateArv. </summary>
		OfdDateArv = 0, OfdDateDep = 1, OfdFlightNo = 2, OfdFrom = 3, OfdFromCode = 4, OfdId = 5, OfdTo = 6, OfdToCode = 7, OfdUpdatedBy = 8, OfdUpdatedOn = 9, OtdId = 10, Rowguid = 11, AmountOfFields = 12		
	};
}
