namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InsuranceType entity.</summary>
	public enum InsuranceTypeFieldIndex
	{
		/// <summary>
		/// IctId is 4.
		/// </summary>
		IclDeleted,
		IclType,
		IclUpdatedBy,
		IclUpdatedOn,
		IctId,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 6.
		/// </summary>
		AmountOfFields,
	}
}
