namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MOCEscalationTaskDetail.
	/// </summary>
	public enum MOCEscalationTaskDetailFieldIndex
	{
		/// <summary>
		/// Alphabetical order places the Etd columns before MedId and the other links.
		/// </summary>
		EtdCreatedBy = 0,
		EtdCreatedOn = 1,
		EtdDeleted = 2,
		EtdId = 3,
		EtdRemark = 4,
		EtdUpdatedBy = 5,
		EtdUpdatedOn = 6,
		MedId = 7,
		MoaIdStatus = 8,
		ModId = 9,
		MtdId = 10,
		Rowguid = 11,
		SourceId = 12,
		SourceTypeId = 13,
		VesId = 14,
		/// <summary>
		/// Fifteen fields, 0 to 14, so the count is 15.
		/// </summary>
		AmountOfFields = 15
	}
}
