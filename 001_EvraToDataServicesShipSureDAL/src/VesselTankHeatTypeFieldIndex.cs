using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTankHeatTypeFieldIndex
	{
		/// <summary>
		/// Five fields at positions 0 to 4, so AmountOfFields is 5. Keep alphabetical order so
		/// ordinals keep matching the field set.
		/// </summary>
		Rowguid,
		ThtId,
		ThtType,
		ThtUpdatedBy,
		ThtUpdatedOn,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
