namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesselCertificateRelation entity.</summary>
	public enum VesselCertificateRelationFieldIndex
	{
		///<summary>ChildCrtId. </summary>
		ChildCrtId,
		///<summary>ParentCrtId. </summary>
		ParentCrtId,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VcrCreatedBy. </summary>
		VcrCreatedBy,
		///<summary>VcrCreatedOn. </summary>
		VcrCreatedOn,
		///<summary>VcrId. </summary>
		VcrId,
		///<summary>VcrUpdatedBy. </summary>
		VcrUpdatedBy,
		///<summary>VcrUpdatedOn. </summary>
		VcrUpdatedOn,
		///<summary>VcrUpdatedUtcdate. </summary>
		VcrUpdatedUtcdate,
		/// <summary>
		/// Holds the field count of 9 (ChildCrtId = 0 to VcrUpdatedUtcdate = 8). The list is
		/// identical to VescertrelationFieldIndex, and any change must keep that in mind.
		/// </summary>
		AmountOfFields
	}
}
