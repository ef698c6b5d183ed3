using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum WeeklyMinuteAuditEventTypeFieldIndex
	{
		/// <summary>
		/// Seven fields at positions 0 to 6, so AmountOfFields is 7.
		/// </summary>
		Rowguid,
		WaeCreatedBy,
		WaeCreatedOn,
		WaeId,
		WaeName,
		WaeUpdatedBy,
		WaeUpdatedOn,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
