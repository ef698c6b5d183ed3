using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTankSludgeOilFieldIndex
	{
		/// <summary>
		/// Rowguid is 0 and VesId is 11, so AmountOfFields is 12. Inserting a member moves every
		/// later ordinal.
		/// </summary>
		Rowguid,
		TslCompart,
		TslDeleted,
		TslId,
		TslIsIoppTank,
		TslRemarks,
		TslSg,
		TslUpdatedBy,
		TslUpdatedOn,
		TslVolume,
		TslWeight,
		VesId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
