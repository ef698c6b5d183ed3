namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateLog entity.</summary>
	public enum VesselCertificateLogFieldIndex
	{
		///<summary>Roleidentifier. </summary>
		Roleidentifier,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>ScrId. </summary>
		ScrId,
		///<summary>SlgActive. </summary>
		SlgActive,
		///<summary>SlgCertNo. </summary>
		SlgCertNo,
		///<summary>SlgCreatedBy. </summary>
		SlgCreatedBy,
		///<summary>SlgCreatedOn. </summary>
		SlgCreatedOn,
		///<summary>SlgExpiryDate. </summary>
		SlgExpiryDate,
		///<summary>SlgId. </summary>
		SlgId,
		///<summary>SlgIssuedBy. </summary>
		SlgIssuedBy,
		///<summary>SlgIssuedById. </summary>
		SlgIssuedById,
		///<summary>SlgIssuedDate. </summary>
		SlgIssuedDate,
		///<summary>SlgIssuedWhere. </summary>
		SlgIssuedWhere,
		///<summary>SlgIssuedWhereId. </summary>
		SlgIssuedWhereId,
		///<summary>SlgRemarks. </summary>
		SlgRemarks,
		///<summary>SlgType. </summary>
		SlgType,
		///<summary>SlgUpdatedBy. </summary>
		SlgUpdatedBy,
		///<summary>SlgUpdatedByDisplayName. </summary>
		SlgUpdatedByDisplayName,
		///<summary>SlgUpdatedOn. </summary>
		SlgUpdatedOn,
		///<summary>SlgUpdatedUtcdate. </summary>
		SlgUpdatedUtcdate,
		///<summary>VesId. </summary>
		VesId,
		/// <summary>
		/// Holds the field count of 21 (Roleidentifier = 0 to VesId = 20). For example,
		/// SlgExpiryDate is 7 here but 5 in VesselCertLogFieldIndex.
		/// </summary>
		AmountOfFields
	}
}
