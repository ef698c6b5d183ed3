using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselWageGroupTypeFieldIndex
	{
		/// <summary>
		/// Eight fields at positions 0 to 7, so AmountOfFields is 8. An insertion renumbers the
		/// later members.
		/// </summary>
		Rowguid,
		VwgContainerLower,
		VwgContainerUpper,
		VwgDesc,
		VwgId,
		VwgShortCode,
		VwgUpdatedBy,
		VwgUpdatedOn,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
