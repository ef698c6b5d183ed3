namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateAuditEventType entity.</summary>
	public enum VesselCertificateAuditEventTypeFieldIndex
	{
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VetCreatedBy. </summary>
		VetCreatedBy,
		///<summary>VetCreatedOn. </summary>
		VetCreatedOn,
		///<summary>VetId. </summary>
		VetId,
		///<summary>VetName. </summary>
		VetName,
		///<summary>VetUpdatedBy. </summary>
		VetUpdatedBy,
		///<summary>VetUpdatedOn. </summary>
		VetUpdatedOn,
		/// <summary>
		/// Holds the field count of 7 (Rowguid = 0 to VetUpdatedOn = 6).
		/// </summary>
		AmountOfFields
	}
}
