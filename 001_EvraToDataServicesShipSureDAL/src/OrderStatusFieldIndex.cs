namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderStatusFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderStatusFieldIndex
	{
		///<summary>PsoApplicableForOrder. </summary>
		PsoApplicableForOrder = 0, PsoApplicableForOrderLines = 1, PsoBitmask = 2, PsoId = 3, PsoName = 4, PsoUpdatedBy = 5, PsoUpdatedOn = 6, Rowguid = 7, AmountOfFields = 8		
	};
}
