namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MOCTaskAction.
	/// </summary>
	public enum MOCTaskActionFieldIndex
	{
		/// <summary>
		/// Alphabetical order, so MtdId and VesId follow the Mta block.
		/// </summary>
		MtaAction = 0,
		MtaActionDate = 1,
		MtaCreatedBy = 2,
		MtaCreatedOn = 3,
		MtaDeleted = 4,
		MtaId = 5,
		MtaIsClear = 6,
		MtaUpdatedBy = 7,
		MtaUpdatedOn = 8,
		MtaUserId = 9,
		MtdId = 10,
		Rowguid = 11,
		VesId = 12,
		/// <summary>
		/// Thirteen fields, 0 to 12, giving 13.
		/// </summary>
		AmountOfFields = 13
	}
}
