namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderFreightCargoFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderFreightCargoFieldIndex
	{
		///<summary>OfcUpdatedBy. </summary>
		OfcUpdatedBy = 0, OfcUpdatedOn = 1, OfhId = 2, OrdId = 3, Rowguid = 4, AmountOfFields = 5		
	};
}
