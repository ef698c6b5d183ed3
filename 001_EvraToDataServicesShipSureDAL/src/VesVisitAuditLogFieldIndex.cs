namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesVisitAuditLog entity.</summary>
	public enum VesVisitAuditLogFieldIndex
	{
		///<summary>AppId. </summary>
		AppId,
		///<summary>DefId. </summary>
		DefId,
		///<summary>MacId. </summary>
		MacId,
		///<summary>Roleidentifier. </summary>
		Roleidentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VaeId. </summary>
		VaeId,
		///<summary>ValAction. </summary>
		ValAction,
		///<summary>ValId. </summary>
		ValId,
		///<summary>ValNewValue. </summary>
		ValNewValue,
		///<summary>ValOldValue. </summary>
		ValOldValue,
		///<summary>ValUpdatedBy. </summary>
		ValUpdatedBy,
		///<summary>ValUpdatedOn. </summary>
		ValUpdatedOn,
		///<summary>ValUpdatedUtc. </summary>
		ValUpdatedUtc,
		///<summary>VstId. </summary>
		VstId,
		/// <summary>
		/// Holds the field count of 14 (AppId = 0 to VstId = 13). Rowguid sits at index 4, so
		/// positions are not shared with the other audit-log enums.
		/// </summary>
		AmountOfFields
	}
}
