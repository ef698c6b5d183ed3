using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTypeDimensionGroupFieldIndex
	{
		/// <summary>
		/// Rowguid is 0 and VtgId is 9, so AmountOfFields is 10. Adding a member shifts the ones
		/// after it.
		/// </summary>
		Rowguid,
		VdgDeleted,
		VdgDescription,
		VdgId,
		VdgType,
		VdgUnitMax,
		VdgUnitMin,
		VdgUpdatedBy,
		VdgUpdatedOn,
		VtgId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
