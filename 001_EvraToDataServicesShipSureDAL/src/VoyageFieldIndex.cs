using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VoyageFieldIndex
	{
		/// <summary>
		/// Rowguid is 0 and VoyVoyCode is 16, so AmountOfFields is 17. Inserting a member moves
		/// every later position.
		/// </summary>
		Rowguid,
		VesId,
		VoyBeg,
		VoyCrew,
		VoyDeleted,
		VoyDesc,
		VoyEnd,
		VoyId,
		VoyPax,
		VoyPortBeg,
		VoyPortEnd,
		VoySupernumeraries,
		VoyUpdatedBy,
		VoyUpdatedOn,
		VoyUtcDiffForEndDate,
		VoyUtcDiffForStartDate,
		VoyVoyCode,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
