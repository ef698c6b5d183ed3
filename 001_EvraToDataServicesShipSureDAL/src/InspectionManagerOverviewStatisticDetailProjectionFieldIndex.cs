/*
 * Numbers the statistic projection's columns in written order; with no VesselName column between
 * them, InspectionId is 1 here instead of 2 as in the planning projection.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionManagerOverviewStatisticDetailProjection entity.</summary>
	public enum InspectionManagerOverviewStatisticDetailProjectionFieldIndex
	{
		VesselId,
		InspectionId,
		InspectionTypeId,
		InspectionType,
		DefaultInterval,
		OccuredDate,
		NextDueDate,
		FromLocation,
		ToLocation,
		CompanyName,
		IsDetain,
		InspectionClosedDate,
		StatusShortCode,
		StatusDescription,
		TotalFindingCount,
		OutStandingFindingCount,
		OverdueFindingCount,
		InspectorName,
		InspectorTitle,
		DeptName,
		IsInspectedByShipStaff,
		IsInspectedByOffice,
		IsInspectedByThirdParty,
		InspectionSource,
		DetainedDays,
		DetentionStatus,
		/// <summary>
		/// Evaluates to 26, one past DetentionStatus at 25.
		/// </summary>
		AmountOfFields,
	}
}
