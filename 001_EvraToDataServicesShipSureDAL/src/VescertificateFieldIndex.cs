namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the Vescertificate entity.</summary>
	public enum VescertificateFieldIndex
	{
		///<summary>CrtId. </summary>
		CrtId,
		///<summary>CrtWindowAfterExpiry. </summary>
		CrtWindowAfterExpiry,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ScrCertExtendedNo. </summary>
		ScrCertExtendedNo,
		///<summary>ScrCertificate. </summary>
		ScrCertificate,
		///<summary>ScrCertificateAnnotation. </summary>
		ScrCertificateAnnotation,
		///<summary>ScrCertNo. </summary>
		ScrCertNo,
		///<summary>ScrCode. </summary>
		ScrCode,
		///<summary>ScrCreatedBy. </summary>
		ScrCreatedBy,
		///<summary>ScrCreatedOn. </summary>
		ScrCreatedOn,
		///<summary>ScrDeleted. </summary>
		ScrDeleted,
		///<summary>ScrExpiryDate. </summary>
		ScrExpiryDate,
		///<summary>ScrId. </summary>
		ScrId,
		///<summary>ScrIdVescertif. </summary>
		ScrIdVescertif,
		///<summary>ScrIsActive. </summary>
		ScrIsActive,
		///<summary>ScrIssueDate. </summary>
		ScrIssueDate,
		///<summary>ScrIssuedBy. </summary>
		ScrIssuedBy,
		///<summary>ScrIssuedById. </summary>
		ScrIssuedById,
		///<summary>ScrIssuedWhere. </summary>
		ScrIssuedWhere,
		///<summary>ScrIssuedWhereId. </summary>
		ScrIssuedWhereId,
		///<summary>ScrLiferaftNo. </summary>
		ScrLiferaftNo,
		///<summary>ScrNotes. </summary>
		ScrNotes,
		///<summary>ScrOther. </summary>
		ScrOther,
		///<summary>ScrParentId. </summary>
		ScrParentId,
		///<summary>ScrSection1. </summary>
		ScrSection1,
		///<summary>ScrSection2. </summary>
		ScrSection2,
		///<summary>ScrSection3. </summary>
		ScrSection3,
		///<summary>ScrType. </summary>
		ScrType,
		///<summary>ScrUpdatedBy. </summary>
		ScrUpdatedBy,
		///<summary>ScrUpdatedByDisplayName. </summary>
		ScrUpdatedByDisplayName,
		///<summary>ScrUpdatedOn. </summary>
		ScrUpdatedOn,
		///<summary>ScrUpdatedUtcdate. </summary>
		ScrUpdatedUtcdate,
		///<summary>ScrValidity. </summary>
		ScrValidity,
		///<summary>ScrWindowAfterExpiry. </summary>
		ScrWindowAfterExpiry,
		///<summary>ScrWindowBeforeExpiry. </summary>
		ScrWindowBeforeExpiry,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 36 (CrtId = 0 to VesId = 35). The members are alphabetical, so
		/// a new field inserted by name shifts every index after it.
		/// </summary>
		AmountOfFields
	}
}
