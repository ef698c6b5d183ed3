namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VesTypeMapping entity.</summary>
	public enum VesTypeMappingFieldIndex
	{
		///<summary>MtvCreatedBy. </summary>
		MtvCreatedBy,
		///<summary>MtvCreatedOn. </summary>
		MtvCreatedOn,
		///<summary>MtvId. </summary>
		MtvId,
		///<summary>MtvIsActive. </summary>
		MtvIsActive,
		///<summary>MtvThetisType. </summary>
		MtvThetisType,
		///<summary>MtvUpdatedBy. </summary>
		MtvUpdatedBy,
		///<summary>MtvUpdatedOn. </summary>
		MtvUpdatedOn,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>VtyId. </summary>
		VtyId,
		/// <summary>
		/// Holds the field count of 9 (MtvCreatedBy = 0 to VtyId = 8). Rowguid is at index 7 here,
		/// not 0, so code must look fields up by this enum rather than by a fixed position.
		/// </summary>
		AmountOfFields
	}
}
