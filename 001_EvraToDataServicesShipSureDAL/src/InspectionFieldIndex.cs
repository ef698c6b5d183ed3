/*
 * Names the Inspection entity's fields as constants numbered from 0 in declaration order, which
 * here is alphabetical, so AppId is 0, VesId is 12 and VstId is 23.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the Inspection entity.</summary>
	public enum InspectionFieldIndex
	{
		AppId,
		CmpId,
		CrwIdInspector,
		CrwIdTpInspector,
		IalIdCargoType,
		IalIdDetentionStatus,
		IalIdReportStatus,
		PlaId,
		RitIdRiskRating,
		Rowguid,
		TplId,
		UsrIdInspector,
		VesId,
		VrpId,
		VstCntId,
		VstDateClosed,
		VstDef,
		VstDeleted,
		VstDepId,
		VstDetained,
		VstDetainedDays,
		VstExecutiveSummary,
		VstFrom,
		VstId,
		VstInspectorForename,
		VstInspectorSurname,
		VstInspectorTitle,
		VstInspName,
		VstNextVisDue,
		VstObs,
		VstOriginator,
		VstPrtId,
		VstPscCic,
		VstPscType,
		VstRec,
		VstRefAcc,
		VstRepIss,
		VstReport,
		VstReportEditableBy,
		VstRepReq,
		VstRiskrating,
		VstTo,
		VstToPortId,
		VstUpdatedBy,
		VstUpdatedOn,
		VstUserId,
		VstVersionNo,
		VstVesRating,
		VstVesRating2,
		VstWhere,
		/// <summary>
		/// Counts the 50 members above it because it is declared last; adding a field anywhere
		/// before it shifts every later value by one.
		/// </summary>
		AmountOfFields,
	}
}
