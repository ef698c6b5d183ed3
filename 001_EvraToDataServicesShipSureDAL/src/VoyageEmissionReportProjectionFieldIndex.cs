using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VoyageEmissionReportProjectionFieldIndex
	{
		/// <summary>
		/// The only field, at position 0, so AmountOfFields is 1.
		/// </summary>
		VoyageEmission,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
