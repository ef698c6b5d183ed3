/*
 * Gives each InspectionFinding field an integer equal to its alphabetical position, from DefAcono
 * at 0 to VstId at 47, with DefId at 11 and IcrId at 35.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InspectionFinding entity.</summary>
	public enum InspectionFindingFieldIndex
	{
		DefAcono,
		DefActriskrating,
		DefClearedBy,
		DefCompanyReply,
		DefDatClear,
		DefDatIss,
		DefDeleted,
		DefDetails,
		DefDirSubAct,
		DefDirSubCond,
		DefDueDate,
		DefId,
		DefInspRefNo,
		DefIsm,
		DefIsmcode,
		DefIsmId,
		DefJustification,
		DefPif,
		DefPotriskrating,
		DefPscAction,
		DefPscGroupCode,
		DefRaiseTechnicalDefect,
		DefRank,
		DefRoleId,
		DefRootConManFail,
		DefRootHumFact,
		DefRootJobFact,
		DefSirNo,
		DefThirdPartyPosition,
		DefUpdatedBy,
		DefUpdatedOn,
		DtpId,
		DwoId,
		IalIdCategory,
		IalIdStatus,
		IcrId,
		NtyId,
		PgrId,
		PtrId,
		RmcId,
		RnkId,
		Rowguid,
		VesId,
		ViqId,
		ViqTmsakpi,
		VisId,
		VlkIdResponsibility,
		VstId,
		/// <summary>
		/// Equals 48, the number of fields, and keeps matching the count only while it remains the
		/// last member.
		/// </summary>
		AmountOfFields,
	}
}
