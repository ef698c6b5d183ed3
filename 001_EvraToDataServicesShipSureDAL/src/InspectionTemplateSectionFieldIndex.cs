/*
 * Numbers the InspectionTemplateSection fields from 0 in alphabetical order, so SecId is 9,
 * SecIdParent 10 and TplId 21, with AmountOfFields at 22 as the member count.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionTemplateSection entity.</summary>
	public enum InspectionTemplateSectionFieldIndex
	{
		IalIdConductInspection,
		IalIdProfile,
		NtyId,
		PgrId,
		Rowguid,
		SecCode,
		SecCreatedBy,
		SecCreatedOn,
		SecDescription,
		SecId,
		SecIdParent,
		SecInspectionInterval,
		SecIschapterRefRequired,
		SecIsDeleted,
		SecName,
		SecSequence,
		SecStandardScale,
		SecUpdatedBy,
		SecUpdatedOn,
		SecUserDefinedSubSection,
		SyaId,
		TplId,
		AmountOfFields,
	}
}
