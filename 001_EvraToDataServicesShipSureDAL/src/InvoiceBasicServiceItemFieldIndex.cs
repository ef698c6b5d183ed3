namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceBasicServiceItem entity.</summary>
	public enum InvoiceBasicServiceItemFieldIndex
	{
		/// <summary>
		/// LineItemId is 7 by alphabetical position.
		/// </summary>
		AccId,
		CoyId,
		CurId,
		IsFavourite,
		LastUpdatedBy,
		LastUpdatedOn,
		LineItemDesc,
		LineItemId,
		LineItemQty,
		LineItemRate,
		LineItemRef,
		LineItemUom,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 13.
		/// </summary>
		AmountOfFields,
	}
}
