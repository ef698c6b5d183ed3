using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTankCargoTypeFieldIndex
	{
		/// <summary>
		/// Five fields at positions 0 to 4, so AmountOfFields is 5. An extra name shifts the ones
		/// sorted after it.
		/// </summary>
		Rowguid,
		VctDesc,
		VctId,
		VctUpdatedBy,
		VctUpdatedOn,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
