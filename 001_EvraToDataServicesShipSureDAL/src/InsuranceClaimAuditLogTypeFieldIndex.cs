namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InsuranceClaimAuditLogType entity.</summary>
	public enum InsuranceClaimAuditLogTypeFieldIndex
	{
		/// <summary>
		/// IltId is 1.
		/// </summary>
		IltDeleted,
		IltId,
		IltName,
		IltUpdatedBy,
		IltUpdatedOn,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 6.
		/// </summary>
		AmountOfFields,
	}
}
