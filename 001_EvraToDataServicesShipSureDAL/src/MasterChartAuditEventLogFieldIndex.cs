namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MasterChartAuditEventLog.
	/// </summary>
	public enum MasterChartAuditEventLogFieldIndex
	{
		/// <summary>
		/// CmeId and CmhId sort before the Mul columns.
		/// </summary>
		CmeId = 0,
		CmhId = 1,
		MulCreatedBy = 2,
		MulCreatedOn = 3,
		MulEvent = 4,
		MulId = 5,
		MulUpdatedBy = 6,
		MulUpdatedOn = 7,
		MulUpdatedOnUtc = 8,
		RoleIdentifier = 9,
		Rowguid = 10,
		/// <summary>
		/// Eleven fields at indexes 0 to 10, so the count is 11.
		/// </summary>
		AmountOfFields = 11
	}
}
