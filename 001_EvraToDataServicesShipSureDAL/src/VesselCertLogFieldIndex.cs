namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertLog entity.</summary>
	public enum VesselCertLogFieldIndex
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
		/// Holds the field count of 19 (Roleidentifier = 0 to VesId = 18).
		/// VesselCertificateLogFieldIndex has two more fields, SlgCreatedBy and SlgCreatedOn, so
		/// the same names have higher indexes there from SlgExpiryDate on.
		/// </summary>
		AmountOfFields
	}
}
