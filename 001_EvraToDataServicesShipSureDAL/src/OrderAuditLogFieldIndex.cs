namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderAuditLogFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderAuditLogFieldIndex
	{
		///<summary>AetId. </summary>
		AetId = 0, CoyId = 1, MlaIdSource = 2, OalAction = 3, OalDamagedQuantity = 4, OalDamagedQuantityRemarks = 5, OalEvent = 6, OalId = 7, OalReceivedDate = 8, OalReceivedQty = 9, OalSourceId = 10, OalUpdatedBy = 11, OalUpdatedOn = 12, OalUpdatedUtc = 13, OchId = 14, OrdOrderNo = 15, PrtId = 16, RoleIdentifier = 17, Rowguid = 18, AmountOfFields = 19		
	};
}
