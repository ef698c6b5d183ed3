using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VpqRiskRatingFieldIndex
	{
		/// <summary>
		/// RitAction is 0 and Rowguid is 7, so AmountOfFields is 8. Adding a name moves those after
		/// it.
		/// </summary>
		RitAction,
		RitAdjustment,
		RitId,
		RitRangeend,
		RitRangestart,
		RitRating,
		RitType,
		Rowguid,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
