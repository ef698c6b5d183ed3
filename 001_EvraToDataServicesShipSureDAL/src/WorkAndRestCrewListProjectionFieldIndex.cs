using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum WorkAndRestCrewListProjectionFieldIndex
	{
		/// <summary>
		/// Positions follow the projection's column order, not name order: WrkId is 0, TotalRecords
		/// is 18 and AssignedTeamName is 21, so AmountOfFields is 22. Reordering would misread
		/// columns.
		/// </summary>
		WrkId,
		CrwId,
		CrewIdTp,
		DepartmentId,
		DepartmentShortCode,
		DepartmentName,
		RankId,
		RankShortCode,
		RankDescription,
		RankSequenceNumber,
		FirstName,
		MiddleName,
		LastName,
		IsSyncedCrewMember,
		IsActive,
		StartDate,
		EndDate,
		RankChangeMessage,
		TotalRecords,
		SetId,
		SvlId,
		AssignedTeamName,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
