/*
 * Numbers the planning projection's columns in the order written, not alphabetically, so VesselId
 * is 0, VesselName 1 and InspectionId 2.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionManagerOverviewPlanningDetailProjection entity.</summary>
	public enum InspectionManagerOverviewPlanningDetailProjectionFieldIndex
	{
		VesselId,
		VesselName,
		InspectionId,
		InspectionTypeId,
		InspectionType,
		DefaultInterval,
		OccuredDate,
		NextDueDate,
		FromLocation,
		ToLocation,
		CompanyName,
		InspectionStatus,
		ManagementStartDate,
		PosId,
		PortId,
		ActivityPortName,
		PortCountryCode,
		ActivityFromDate,
		PpaId,
		IsInternal,
		IsAuditType,
		InspectionClosedDate,
		StatusShortCode,
		StatusDescription,
		TotalFindingCount,
		OutStandingFindingCount,
		OverdueFindingCount,
		IalIdIntervalType,
		/// <summary>
		/// Holds 28; the same column names carry different numbers in the statistic projection, so
		/// a value from one enum cannot stand for the other.
		/// </summary>
		AmountOfFields,
	}
}
