namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderTypeSparePartMappingFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderTypeSparePartMappingFieldIndex
	{
		///<summary>OspCreatedBy. </summary>
		OspCreatedBy = 0, OspCreatedOn = 1, OspId = 2, OspIsDeleted = 3, OspOrderType = 4, OspPatIdOrderType = 5, OspUpdatedBy = 6, OspUpdatedOn = 7, Rowguid = 8, SptId = 9, AmountOfFields = 10		
	};
}
