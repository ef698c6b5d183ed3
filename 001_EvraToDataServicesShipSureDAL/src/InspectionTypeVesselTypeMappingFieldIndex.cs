namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionTypeVesselTypeMapping entity.</summary>
	public enum InspectionTypeVesselTypeMappingFieldIndex
	{
		/// <summary>
		/// IvmId is 3 by alphabetical position.
		/// </summary>
		IvmCreatedBy,
		IvmCreatedOn,
		IvmDeleted,
		IvmId,
		IvmUpdatedBy,
		IvmUpdatedOn,
		Rowguid,
		VgtId,
		VrpId,
		VtyId,
		/// <summary>
		/// AmountOfFields is 10.
		/// </summary>
		AmountOfFields,
	}
}
