using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTankBilgeFieldIndex
	{
		/// <summary>
		/// Alphabetical ordinals, so Rowguid is 0, VesId is 11 and AmountOfFields is 12. An
		/// addition must go in sorted place and move the later ordinals.
		/// </summary>
		Rowguid,
		TbgCompart,
		TbgDeleted,
		TbgId,
		TbgIsIoppTank,
		TbgRemarks,
		TbgSg,
		TbgUpdatedBy,
		TbgUpdatedOn,
		TbgVolume,
		TbgWeight,
		VesId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
