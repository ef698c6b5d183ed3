/*
 * Numbers the inspection type list projection's columns in written order, so InspectionTypeId is 0
 * and IalIdInspectionRequiredDateType is 23.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionTypeListProjection entity.</summary>
	public enum InspectionTypeListProjectionFieldIndex
	{
		InspectionTypeId,
		InspectionType,
		VrpApplicableFor,
		DefaultInterval,
		InitialInterval,
		IsInternalType,
		VrpAbbr,
		VrpOther1,
		VrpOther2,
		VrpOther3,
		VrpType2,
		VrpType3,
		IsNextDueDateEditable,
		IsRequiredNextDueDate,
		SortOrder,
		IsAuditType,
		HasMappedQuestions,
		HasOverallSummary,
		ApplicableForOffice,
		ApplicableForThirdParty,
		ApplicableForShipStaff,
		IalIdDefInterval,
		IalIdInitialInterval,
		IalIdInspectionRequiredDateType,
		/// <summary>
		/// Equals 24; VrpOther1 is 7 here but 25 in InspectionTypeFieldIndex, so shared names do
		/// not share numbers.
		/// </summary>
		AmountOfFields,
	}
}
