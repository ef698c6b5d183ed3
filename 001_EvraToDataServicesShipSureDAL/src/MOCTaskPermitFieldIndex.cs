namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MOCTaskPermit.
	/// </summary>
	public enum MOCTaskPermitFieldIndex
	{
		/// <summary>
		/// Alphabetical from zero: MoaId at 0, MtdId at 1, then the Mtp columns.
		/// </summary>
		MoaId = 0,
		MtdId = 1,
		MtpCreatedBy = 2,
		MtpCreatedOn = 3,
		MtpDeleted = 4,
		MtpDescription = 5,
		MtpId = 6,
		MtpPermitNumber = 7,
		MtpPermitRequestDate = 8,
		MtpUpdatedBy = 9,
		MtpUpdatedOn = 10,
		MtpValidityFromDate = 11,
		MtpValidityToDate = 12,
		Rowguid = 13,
		VesId = 14,
		/// <summary>
		/// Fifteen fields, 0 to 14, so the count is 15.
		/// </summary>
		AmountOfFields = 15
	}
}
