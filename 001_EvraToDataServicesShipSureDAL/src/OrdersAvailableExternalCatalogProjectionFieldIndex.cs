namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrdersAvailableExternalCatalogProjectionFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrdersAvailableExternalCatalogProjectionFieldIndex
	{
		///<summary>CatalogId. </summary>
		CatalogId = 0, AmountOfFields = 1		
	};
}
