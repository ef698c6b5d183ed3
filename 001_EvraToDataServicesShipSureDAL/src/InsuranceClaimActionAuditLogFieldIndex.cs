namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InsuranceClaimActionAuditLog entity.</summary>
	public enum InsuranceClaimActionAuditLogFieldIndex
	{
		/// <summary>
		/// IaaId is 3; values follow alphabetical position from 0.
		/// </summary>
		IaaDeleted,
		IaaEvent,
		IaaIcaid,
		IaaId,
		IaaIltid,
		IaaUpdatedBy,
		IaaUpdatedOn,
		IaaUpdatedUtc,
		Roleidentifier,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 10.
		/// </summary>
		AmountOfFields,
	}
}
