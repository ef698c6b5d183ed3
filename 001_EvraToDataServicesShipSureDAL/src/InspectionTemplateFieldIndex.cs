/*
 * Numbers the InspectionTemplate fields alphabetically, from IalIdStatus at 0 to VrpId at 18;
 * AmountOfFields follows as 19 and matches the member count while it stays last.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionTemplate entity.</summary>
	public enum InspectionTemplateFieldIndex
	{
		IalIdStatus,
		Rowguid,
		TplCreatedBy,
		TplCreatedOn,
		TplExecutiveSummaryRequired,
		TplGradingScaleApplicable,
		TplId,
		TplIsActive,
		TplIsDefault,
		TplName,
		TplOfficeApprovalRequired,
		TplPerformanceIndexApplicable,
		TplRiskRatingApplicable,
		TplSubmittedBy,
		TplSubmittedOn,
		TplUpdatedBy,
		TplUpdatedOn,
		TplVersionNo,
		VrpId,
		AmountOfFields,
	}
}
