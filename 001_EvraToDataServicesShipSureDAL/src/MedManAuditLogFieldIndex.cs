namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MedManAuditLogFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MedManAuditLogFieldIndex
	{
		///<summary>MalId. </summary>
		MalId = 0, MalLog = 1, MalNewValue = 2, MalOldValue = 3, MalUpdatedBy = 4, MalUpdatedOn = 5, MmrId = 6, Rowguid = 7, AmountOfFields = 8		
	};
}
