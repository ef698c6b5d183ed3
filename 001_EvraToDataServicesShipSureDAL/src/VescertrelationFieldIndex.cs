namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the Vescertrelation entity.</summary>
	public enum VescertrelationFieldIndex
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
		/// Holds the field count of 9 (ChildCrtId = 0 to VcrUpdatedUtcdate = 8). The members match
		/// VesselCertificateRelationFieldIndex one for one, so the two enums keep equal values only
		/// while both lists stay identical.
		/// </summary>
		AmountOfFields
	}
}
