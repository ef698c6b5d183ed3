namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateAuditLog entity.</summary>
	public enum VesselCertificateAuditLogFieldIndex
	{
		///<summary>Roleidentifier. </summary>
		Roleidentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ScrId. </summary>
		ScrId,
		///<summary>ValCreatedBy. </summary>
		ValCreatedBy,
		///<summary>ValCreatedOn. </summary>
		ValCreatedOn,
		///<summary>ValEvent. </summary>
		ValEvent,
		///<summary>ValId. </summary>
		ValId,
		///<summary>ValRemark. </summary>
		ValRemark,
		///<summary>ValUpdatedBy. </summary>
		ValUpdatedBy,
		///<summary>ValUpdatedOn. </summary>
		ValUpdatedOn,
		///<summary>ValUpdatedUtc. </summary>
		ValUpdatedUtc,
		///<summary>VesId. </summary>
		VesId,
		///<summary>VetId. </summary>
		VetId,
		/// <summary>
		/// Holds the field count of 13 (Roleidentifier = 0 to VetId = 12). The value only equals
		/// the count while this member remains last.
		/// </summary>
		AmountOfFields
	}
}
