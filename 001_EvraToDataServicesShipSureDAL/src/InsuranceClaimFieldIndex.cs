namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InsuranceClaim entity.</summary>
	public enum InsuranceClaimFieldIndex
	{
		/// <summary>
		/// ClmId is 2.
		/// </summary>
		AuxCodeType,
		ClmDesc,
		ClmId,
		ClmLocation,
		ClmNotes,
		ClmPublic,
		ClmShortCode,
		ClmUpdatedBy,
		ClmUpdatedOn,
		ClmVesShortCode,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 11.
		/// </summary>
		AmountOfFields,
	}
}
