namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: LedgerAutoCloseScheduleAuditLog.
	/// </summary>
	public enum LedgerAutoCloseScheduleAuditLogFieldIndex
	{
		/// <summary>
		/// Members follow alphabetical order from zero; the position of each name is its field
		/// index.
		/// </summary>
		CoyId = 0,
		LcaEventDesc = 1,
		LcaId = 2,
		LcaPeriod = 3,
		LcaUpdatedBy = 4,
		LcaUpdatedOn = 5,
		LcaUpdatedUtc = 6,
		LceId = 7,
		LcsId = 8,
		RoleIdentifier = 9,
		Rowguid = 10,
		/// <summary>
		/// Eleven members precede this, 0 to 10, so the count is 11.
		/// </summary>
		AmountOfFields = 11
	}
}
