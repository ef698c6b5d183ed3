using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTankBallFieldIndex
	{
		/// <summary>
		/// Ordinals run from 0 in alphabetical order, so Rowguid is 0 and VtbWeight is 11.
		/// Inserting a member shifts every later ordinal and raises AmountOfFields from 12.
		/// </summary>
		Rowguid,
		VctId,
		VesId,
		VtbCompart,
		VtbDeleted,
		VtbId,
		VtbRemarks,
		VtbSg,
		VtbUpdatedBy,
		VtbUpdatedOn,
		VtbVolume,
		VtbWeight,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
