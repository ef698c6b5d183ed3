namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderFreightDetailFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderFreightDetailFieldIndex
	{
		///<summary>OfhId. </summary>
		OfhId = 0, OtdHouseAwb = 1, OtdId = 2, OtdMasterAwb = 3, OtdNotes = 4, OtdPieces = 5, OtdTotalCbm = 6, OtdUpdatedBy = 7, OtdUpdatedOn = 8, OtdWeight = 9, Rowguid = 10, TmdId = 11, AmountOfFields = 12		
	};
}
