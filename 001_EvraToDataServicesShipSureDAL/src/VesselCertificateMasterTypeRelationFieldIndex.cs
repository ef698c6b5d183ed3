namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateMasterTypeRelation entity.</summary>
	public enum VesselCertificateMasterTypeRelationFieldIndex
	{
		///<summary>CrtId. </summary>
		CrtId,
		///<summary>CrtIsPartial. </summary>
		CrtIsPartial,
		///<summary>CrtTypeCreatedBy. </summary>
		CrtTypeCreatedBy,
		///<summary>CrtTypeCreatedOn. </summary>
		CrtTypeCreatedOn,
		///<summary>CrtTypeDelete. </summary>
		CrtTypeDelete,
		///<summary>CrtTypeid. </summary>
		CrtTypeid,
		///<summary>CrtTypeUpdatedBy. </summary>
		CrtTypeUpdatedBy,
		///<summary>CrtTypeUpdatedOn. </summary>
		CrtTypeUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VgtId. </summary>
		VgtId,
		///<summary>VtyId. </summary>
		VtyId,
		/// <summary>
		/// Holds the field count of 11 (CrtId = 0 to VtyId = 10). Any member inserted above this
		/// line shifts the indexes of the members after it.
		/// </summary>
		AmountOfFields
	}
}
