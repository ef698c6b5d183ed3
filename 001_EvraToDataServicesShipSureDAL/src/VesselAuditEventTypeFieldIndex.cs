namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselAuditEventType entity.</summary>
	public enum VesselAuditEventTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VeaId. </summary>
		VeaId,
		///<summary>VeaName. </summary>
		VeaName,
		///<summary>VeaUpdatedBy. </summary>
		VeaUpdatedBy,
		///<summary>VeaUpdatedOn. </summary>
		VeaUpdatedOn,
		/// <summary>
		/// Holds the field count of 5 (Rowguid = 0 to VeaUpdatedOn = 4).
		/// </summary>
		AmountOfFields
	}
}
