namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionOMVScreeningType entity.</summary>
	public enum InspectionOMVScreeningTypeFieldIndex
	{
		/// <summary>
		/// OmaActionType is 0 and OmaId is 4; inserting a member renumbers those after it.
		/// </summary>
		OmaActionType,
		OmaActOrder,
		OmaApplicableForInspectionType,
		OmaDeleted,
		OmaId,
		OmaStatus,
		OmaUpdatedBy,
		OmaUpdatedOn,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 9.
		/// </summary>
		AmountOfFields,
	}
}
