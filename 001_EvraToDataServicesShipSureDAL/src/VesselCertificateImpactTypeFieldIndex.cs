namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateImpactType entity.</summary>
	public enum VesselCertificateImpactTypeFieldIndex
	{
		///<summary>CrtImpactTypeName. </summary>
		CrtImpactTypeName,
		///<summary>CrtImpCreatedBy. </summary>
		CrtImpCreatedBy,
		///<summary>CrtImpCreatedOn. </summary>
		CrtImpCreatedOn,
		///<summary>CrtImpdeleted. </summary>
		CrtImpdeleted,
		///<summary>CrtImpid. </summary>
		CrtImpid,
		///<summary>CrtImpUpdatedBy. </summary>
		CrtImpUpdatedBy,
		///<summary>CrtImpUpdatedOn. </summary>
		CrtImpUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		/// <summary>
		/// Holds the field count of 8 (CrtImpactTypeName = 0 to Rowguid = 7).
		/// </summary>
		AmountOfFields
	}
}
