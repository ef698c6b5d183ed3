namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: LedgerAutoCloseScheduleAuditEventType.
	/// </summary>
	public enum LedgerAutoCloseScheduleAuditEventTypeFieldIndex
	{
		/// <summary>
		/// Names are sorted alphabetically, so a new column can land mid-list and renumber its
		/// successors.
		/// </summary>
		LceCreatedBy = 0,
		LceCreatedOn = 1,
		LceId = 2,
		LceName = 3,
		LceUpdatedBy = 4,
		LceUpdatedOn = 5,
		Rowguid = 6,
		/// <summary>
		/// Seven fields, 0 to 6, so the count is 7.
		/// </summary>
		AmountOfFields = 7
	}
}
