namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocAuditEventLogFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocAuditEventLogFieldIndex
	{
		///<summary>MaeId. </summary>
		MaeId = 0, MelCreatedBy = 1, MelCreatedOn = 2, MelDeleted = 3, MelEvent = 4, MelId = 5, MelNewValue = 6, MelOldValue = 7, MelUpdatedBy = 8, MelUpdatedOn = 9, MelUpdatedUtc = 10, MoaId = 11, ModId = 12, RoleIdentifier = 13, Rowguid = 14, VesId = 15, AmountOfFields = 16		
	};
}
