namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionTypeComponentMapping entity.</summary>
	public enum InspectionTypeComponentMappingFieldIndex
	{
		/// <summary>
		/// Alphabetical order starting at 0; ItcId is 4.
		/// </summary>
		ItcApplicableForVessel,
		ItcCreatedBy,
		ItcCreatedOn,
		ItcDeleted,
		ItcId,
		ItcUpdatedBy,
		ItcUpdatedOn,
		PgrId,
		PtrId,
		Rowguid,
		SecId,
		VesId,
		VrpId,
		/// <summary>
		/// AmountOfFields is 13.
		/// </summary>
		AmountOfFields,
	}
}
