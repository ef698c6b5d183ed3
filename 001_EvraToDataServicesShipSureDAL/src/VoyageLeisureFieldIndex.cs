using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VoyageLeisureFieldIndex
	{
		/// <summary>
		/// CuiBeg is 0 and VesId is 14, so AmountOfFields is 15. Positions follow sorted names.
		/// </summary>
		CuiBeg,
		CuiCrew,
		CuiCruiseCode,
		CuiDeleted,
		CuiDesc,
		CuiEnd,
		CuiId,
		CuiPax,
		CuiPortBeg,
		CuiPortEnd,
		CuiUpdatedBy,
		CuiUpdatedOn,
		CuiVoyCode,
		Rowguid,
		VesId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
