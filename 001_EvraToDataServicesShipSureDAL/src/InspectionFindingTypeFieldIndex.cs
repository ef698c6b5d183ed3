namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionFindingType entity.</summary>
	public enum InspectionFindingTypeFieldIndex
	{
		/// <summary>
		/// DtpDescription is 0 and Rowguid is 5.
		/// </summary>
		DtpDescription,
		DtpId,
		DtpName,
		DtpUpdatedBy,
		DtpUpdatedOn,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 6.
		/// </summary>
		AmountOfFields,
	}
}
