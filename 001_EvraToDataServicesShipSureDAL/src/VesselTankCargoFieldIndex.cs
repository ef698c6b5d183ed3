using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VesselTankCargoFieldIndex
	{
		/// <summary>
		/// Rowguid is 0 and VtaWeight is 17, so AmountOfFields is 18. Fields after an inserted name
		/// all move up by one.
		/// </summary>
		Rowguid,
		ThtId,
		VctId,
		VesId,
		VloIdTankLocation,
		VtaBallast,
		VtaBarrels,
		VtaCompart,
		VtaDeleted,
		VtaId,
		VtaPropulsion,
		VtaRemark,
		VtaSg,
		VtaSlop,
		VtaUpdatedBy,
		VtaUpdatedOn,
		VtaVolume,
		VtaWeight,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
