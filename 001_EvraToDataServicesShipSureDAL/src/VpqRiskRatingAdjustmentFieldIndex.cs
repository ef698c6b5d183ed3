using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VpqRiskRatingAdjustmentFieldIndex
	{
		/// <summary>
		/// Six fields at positions 0 to 5, so AmountOfFields is 6. Keep alphabetical placement.
		/// </summary>
		RiaAdjustment,
		RiaFindings,
		RiaId,
		RiaSectionscore,
		RitId,
		Rowguid,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
