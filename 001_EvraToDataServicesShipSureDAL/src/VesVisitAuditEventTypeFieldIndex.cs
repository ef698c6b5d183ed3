namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesVisitAuditEventType entity.</summary>
	public enum VesVisitAuditEventTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VaeId. </summary>
		VaeId,
		///<summary>VaeName. </summary>
		VaeName,
		///<summary>VaeUpdatedBy. </summary>
		VaeUpdatedBy,
		///<summary>VaeUpdatedOn. </summary>
		VaeUpdatedOn,
		/// <summary>
		/// Holds the field count of 5 (Rowguid = 0 to VaeUpdatedOn = 4). This member must stay last
		/// for the value to equal the count.
		/// </summary>
		AmountOfFields
	}
}
