namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the Vescertif entity.</summary>
	public enum VescertifFieldIndex
	{
		///<summary>CrtId. </summary>
		CrtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ScrCertificate. </summary>
		ScrCertificate,
		///<summary>ScrCode. </summary>
		ScrCode,
		///<summary>ScrCodeN. </summary>
		ScrCodeN,
		///<summary>ScrDeleted. </summary>
		ScrDeleted,
		///<summary>ScrDocumentName. </summary>
		ScrDocumentName,
		///<summary>ScrExpires. </summary>
		ScrExpires,
		///<summary>ScrExpiryDate. </summary>
		ScrExpiryDate,
		///<summary>ScrFileName. </summary>
		ScrFileName,
		///<summary>ScrFileUploadedBy. </summary>
		ScrFileUploadedBy,
		///<summary>ScrFileUploadedOn. </summary>
		ScrFileUploadedOn,
		///<summary>ScrId. </summary>
		ScrId,
		///<summary>ScrIssueDate. </summary>
		ScrIssueDate,
		///<summary>ScrIssuedBy. </summary>
		ScrIssuedBy,
		///<summary>ScrLiferaftNo. </summary>
		ScrLiferaftNo,
		///<summary>ScrOther. </summary>
		ScrOther,
		///<summary>ScrOtherN. </summary>
		ScrOtherN,
		///<summary>ScrSection. </summary>
		ScrSection,
		///<summary>ScrSectionN. </summary>
		ScrSectionN,
		///<summary>ScrSubSection. </summary>
		ScrSubSection,
		///<summary>ScrSubSectionN. </summary>
		ScrSubSectionN,
		///<summary>ScrUpdatedBy. </summary>
		ScrUpdatedBy,
		///<summary>ScrUpdatedOn. </summary>
		ScrUpdatedOn,
		///<summary>ScrValidity. </summary>
		ScrValidity,
		///<summary>ScrWindow. </summary>
		ScrWindow,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 27 (CrtId = 0 to VesId = 26). Each "N" variant, such as
		/// ScrCodeN, is a separate field with its own index next to its base field.
		/// </summary>
		AmountOfFields
	}
}
