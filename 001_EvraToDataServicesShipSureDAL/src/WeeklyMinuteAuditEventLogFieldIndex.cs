using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum WeeklyMinuteAuditEventLogFieldIndex
	{
		/// <summary>
		/// RoleIdentifier is 0 and WmnId is 14, so AmountOfFields is 15. Keep alphabetical
		/// placement.
		/// </summary>
		RoleIdentifier,
		Rowguid,
		VesId,
		VlkNewStatusId,
		WaeId,
		WmlCreatedBy,
		WmlCreatedOn,
		WmlDescription,
		WmlId,
		WmlNewValue,
		WmlOldValue,
		WmlUpdatedBy,
		WmlUpdatedOn,
		WmlUpdatedUtc,
		WmnId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
