namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OperatingChartAuditLogFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OperatingChartAuditLogFieldIndex
	{
		///<summary>ChhId. </summary>
		ChhId = 0, OcaEventDesc = 1, OcaId = 2, OcaUpdatedBy = 3, OcaUpdatedOn = 4, OcaUpdatedUtc = 5, OceId = 6, RoleIdentifier = 7, Rowguid = 8, AmountOfFields = 9		
	};
}
