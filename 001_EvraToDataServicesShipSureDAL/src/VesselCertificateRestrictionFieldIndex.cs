namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateRestriction entity.</summary>
	public enum VesselCertificateRestrictionFieldIndex
	{
		///<summary>CrtId. </summary>
		CrtId,
		///<summary>CrtRestCreatedBy. </summary>
		CrtRestCreatedBy,
		///<summary>CrtRestCreatedOn. </summary>
		CrtRestCreatedOn,
		///<summary>CrtrestDate. </summary>
		CrtrestDate,
		///<summary>CrtRestDelete. </summary>
		CrtRestDelete,
		///<summary>CrtRestId. </summary>
		CrtRestId,
		///<summary>CrtRestUpdatedBy. </summary>
		CrtRestUpdatedBy,
		///<summary>CrtRestUpdatedOn. </summary>
		CrtRestUpdatedOn,
		///<summary>CrtRstId. </summary>
		CrtRstId,
		///<summary>Operator. </summary>
		Operator,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>Units. </summary>
		Units,
		///<summary>VgtId. </summary>
		VgtId,
		///<summary>VtyId. </summary>
		VtyId,
		/// <summary>
		/// Holds the field count of 14 (CrtId = 0 to VtyId = 13). Operator and Units are ordinary
		/// fields at indexes 9 and 11.
		/// </summary>
		AmountOfFields
	}
}
