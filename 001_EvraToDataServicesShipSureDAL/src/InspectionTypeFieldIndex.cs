/*
 * Numbers the InspectionType fields alphabetically from 0; VrpId is 14 here, while the same name
 * is 13 in InspectionFieldIndex and 18 in InspectionTemplateFieldIndex.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionType entity.</summary>
	public enum InspectionTypeFieldIndex
	{
		IalIdDefIntervalType,
		IalIdInitialIntervalType,
		IalIdInspectionRequiredDateType,
		IalIdSystemAreaGroup,
		IsInternalType,
		Rowguid,
		VrpAbbr,
		VrpApplicableFor,
		VrpApplicableforOffice,
		VrpApplicableforShipsStaff,
		VrpApplicableforThirdParty,
		VrpClearNextDueDateAfterClosed,
		VrpDefInterval,
		VrpDeleted,
		VrpId,
		VrpInitialInterval,
		VrpIsApplicableForAllRanks,
		VrpIsApplicableForAllRoles,
		VrpIsAuditType,
		VrpIsLocationRequired,
		VrpIsRequireDocument,
		VrpIsRootAndDirectCauseMandatory,
		VrpNextDueDateEditable,
		VrpOfficeVisit,
		VrpOrder,
		VrpOther1,
		VrpOther2,
		VrpOther3,
		VrpOverallSummary,
		VrpParam1,
		VrpRequiredChapterReference,
		VrpRequiredCompanyReply,
		VrpRequiredDocumentTypes,
		VrpRequiredNextDueDate,
		VrpRequiredVettingCategory,
		VrpType,
		VrpType2,
		VrpType3,
		VrpUpdatedBy,
		VrpUpdatedOn,
		/// <summary>
		/// Evaluates to 40; because members carry implicit values, inserting a field before
		/// VrpUpdatedOn raises every value after the insertion point by one.
		/// </summary>
		AmountOfFields,
	}
}
