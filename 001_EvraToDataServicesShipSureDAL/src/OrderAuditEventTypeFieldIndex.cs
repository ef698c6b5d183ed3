namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderAuditEventTypeFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderAuditEventTypeFieldIndex
	{
		///<summary>AetId. </summary>
		AetId = 0, AetName = 1, AetUpdatedBy = 2, AetUpdatedOn = 3, Rowguid = 4, AmountOfFields = 5		
	};
}
