namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionManagerOverviewPendingClosureDetailProjection entity.</summary>
	public enum InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex
	{
		/// <summary>
		/// Unlike the table enums, this order is not alphabetical, so sorting it would change every
		/// index.
		/// </summary>
		VesselId,
		InspectionId,
		InspectionTypeId,
		InspectionType,
		OccuredDate,
		NextDueDate,
		FromLocation,
		ToLocation,
		CompanyName,
		TotalFindingCount,
		OutStandingFindingCount,
		OverdueFindingCount,
		/// <summary>
		/// AmountOfFields is 12; OverdueFindingCount, at 11, is the last field.
		/// </summary>
		AmountOfFields,
	}
}
