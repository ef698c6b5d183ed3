namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MOCTaskDocumentChecklist.
	/// </summary>
	public enum MOCTaskDocumentChecklistFieldIndex
	{
		/// <summary>
		/// The MoaId columns sort before the Mtc block alphabetically.
		/// </summary>
		MoaIdChecklist = 0,
		MoaIdChecklistStatus = 1,
		MtcCreatedBy = 2,
		MtcCreatedOn = 3,
		MtcDeleted = 4,
		MtcDescription = 5,
		MtcId = 6,
		MtcIsRequired = 7,
		MtcUpdatedBy = 8,
		MtcUpdatedOn = 9,
		MtdId = 10,
		Rowguid = 11,
		VesId = 12,
		/// <summary>
		/// Thirteen fields, 0 to 12. This value must equal the member count.
		/// </summary>
		AmountOfFields = 13
	}
}
