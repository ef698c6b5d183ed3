namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InsuranceClaimActions entity.</summary>
	public enum InsuranceClaimActionsFieldIndex
	{
		/// <summary>
		/// IcaId is at 5.
		/// </summary>
		IcaAction,
		IcaCreatedBy,
		IcaCreatedOn,
		IcaDate,
		IcaDeleted,
		IcaId,
		IcaName,
		IcaUpdatedBy,
		IcaUpdatedOn,
		IclId,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 11.
		/// </summary>
		AmountOfFields,
	}
}
