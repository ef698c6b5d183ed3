namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderFreightHeaderFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderFreightHeaderFieldIndex
	{
		///<summary>CoyId. </summary>
		CoyId = 0, OfhFrom = 1, OfhId = 2, OfhUpdatedBy = 3, OfhUpdatedOn = 4, OrdOrderNo = 5, Rowguid = 6, AmountOfFields = 7		
	};
}
