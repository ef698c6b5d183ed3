using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VpqRiskRatingsResponFieldIndex
	{
		/// <summary>
		/// Four fields at positions 0 to 3, so AmountOfFields is 4.
		/// </summary>
		RipId,
		RitId,
		RoleIdentifier,
		Rowguid,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
