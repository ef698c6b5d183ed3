namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for MocAuditEventTypeFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum MocAuditEventTypeFieldIndex
	{
		///<summary>MaeCreatedBy. </summary>
		MaeCreatedBy = 0, MaeCreatedOn = 1, MaeEventName = 2, MaeId = 3, MaeUpdatedBy = 4, MaeUpdatedOn = 5, Rowguid = 6, AmountOfFields = 7		
	};
}
