using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTankLubeOilFieldIndex
	{
		/// <summary>
		/// GrdId is 0 and VlkIdLubOiltype is 13, so AmountOfFields is 14. Names sort
		/// case-sensitively here, as VctId before VesId shows.
		/// </summary>
		GrdId,
		Rowguid,
		TloCapacity,
		TloDeleted,
		TloId,
		TloName,
		TloService,
		TloSg,
		TloUpdatedBy,
		TloUpdatedOn,
		TloWeight,
		VctId,
		VesId,
		VlkIdLubOiltype,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
