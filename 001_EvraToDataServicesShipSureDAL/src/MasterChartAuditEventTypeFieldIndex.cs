namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MasterChartAuditEventType.
	/// </summary>
	public enum MasterChartAuditEventTypeFieldIndex
	{
		/// <summary>
		/// Seven alphabetical fields from zero.
		/// </summary>
		CmeCreatedBy = 0,
		CmeCreatedOn = 1,
		CmeId = 2,
		CmeName = 3,
		CmeUpdatedBy = 4,
		CmeUpdatedOn = 5,
		Rowguid = 6,
		/// <summary>
		/// Indexes 0 to 6, giving a count of 7.
		/// </summary>
		AmountOfFields = 7
	}
}
