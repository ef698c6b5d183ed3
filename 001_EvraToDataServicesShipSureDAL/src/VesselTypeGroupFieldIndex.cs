using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTypeGroupFieldIndex
	{
		/// <summary>
		/// Eight fields at positions 0 to 7, so AmountOfFields is 8. Keep them sorted so positions
		/// stay consistent.
		/// </summary>
		Rowguid,
		VtgDeleted,
		VtgDesc,
		VtgId,
		VtgShortCode,
		VtgUpdatedBy,
		VtgUpdatedOn,
		VwgId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
