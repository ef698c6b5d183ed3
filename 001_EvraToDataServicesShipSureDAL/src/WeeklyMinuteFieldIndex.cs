using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum WeeklyMinuteFieldIndex
	{
		/// <summary>
		/// Rowguid is 0 and WmnUpdatedOn is 13, so AmountOfFields is 14. Adding a name shifts those
		/// sorted after it.
		/// </summary>
		Rowguid,
		VesId,
		VlkIdStatus,
		WmnDate,
		WmnId,
		WmnInsp,
		WmnInspUser,
		WmnOfficeComments,
		WmnOps,
		WmnOpsUser,
		WmnTech,
		WmnTechUser,
		WmnUpdatedBy,
		WmnUpdatedOn,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
