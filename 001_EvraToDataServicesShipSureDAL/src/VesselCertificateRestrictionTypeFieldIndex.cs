namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateRestrictionType entity.</summary>
	public enum VesselCertificateRestrictionTypeFieldIndex
	{
		///<summary>CrtRestrictionTypeName. </summary>
		CrtRestrictionTypeName,
		///<summary>CrtRstCreatedBy. </summary>
		CrtRstCreatedBy,
		///<summary>CrtRstCreatedOn. </summary>
		CrtRstCreatedOn,
		///<summary>CrtRstdeleted. </summary>
		CrtRstdeleted,
		///<summary>CrtRstid. </summary>
		CrtRstid,
		///<summary>CrtRstUpdatedBy. </summary>
		CrtRstUpdatedBy,
		///<summary>CrtRstUpdatedOn. </summary>
		CrtRstUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Holds the field count of 8 (CrtRestrictionTypeName = 0 to Rowguid = 7).
		/// </summary>
		AmountOfFields
	}
}
