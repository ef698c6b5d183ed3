/*
 * Numbers the template scale fields alphabetically: IalIdGradingScaleType is 0, SclId is 8 and
 * VlkIdColor is 18, which leaves AmountOfFields at 19.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionTemplateScale entity.</summary>
	public enum InspectionTemplateScaleFieldIndex
	{
		IalIdGradingScaleType,
		IalIdScaleType,
		IalScaleDescription,
		Rowguid,
		SclCreatedBy,
		SclCreatedOn,
		SclDescription,
		SclFromValue,
		SclId,
		SclIsCommentRequired,
		SclIsDeleted,
		SclIsFindingRequired,
		SclSequence,
		SclToValue,
		SclUpdatedBy,
		SclUpdatedOn,
		SclValue,
		TplId,
		VlkIdColor,
		AmountOfFields,
	}
}
