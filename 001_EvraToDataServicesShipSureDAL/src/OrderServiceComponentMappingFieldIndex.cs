namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderServiceComponentMappingFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderServiceComponentMappingFieldIndex
	{
		///<summary>OrdOrderNo. </summary>
		OrdOrderNo = 0, OscDeleted = 1, OscId = 2, OscUpdatedBy = 3, OscUpdatedOn = 4, PtrId = 5, PtrIdPurchOrder = 6, Rowguid = 7, VivIdService = 8, AmountOfFields = 9		
	};
}
