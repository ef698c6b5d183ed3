using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTypeComponentMappingFieldIndex
	{
		/// <summary>
		/// Nine fields at positions 0 to 8, so AmountOfFields is 9. Positions depend on sorted name
		/// order.
		/// </summary>
		PtrId,
		Rowguid,
		TcmCreatedBy,
		TcmCreatedOn,
		TcmDeleted,
		TcmId,
		TcmUpdatedBy,
		TcmUpdatedOn,
		VgtId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
