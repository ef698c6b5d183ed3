namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InsuranceClaimAuditLog entity.</summary>
	public enum InsuranceClaimAuditLogFieldIndex
	{
		/// <summary>
		/// IalId is 3.
		/// </summary>
		IalDeleted,
		IalEvent,
		IalIclid,
		IalId,
		IalIltid,
		IalUpdatedBy,
		IalUpdatedOn,
		IalUpdatedUtc,
		Roleidentifier,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 10.
		/// </summary>
		AmountOfFields,
	}
}
