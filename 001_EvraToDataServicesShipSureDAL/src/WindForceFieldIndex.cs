using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum WindForceFieldIndex
	{
		/// <summary>
		/// PwfDescription is 0 and WavId is 9, so AmountOfFields is 10.
		/// </summary>
		PwfDescription,
		PwfId,
		PwfMaxSpeed,
		PwfMinSpeed,
		PwfName,
		PwfScale,
		PwfUpdatedBy,
		PwfUpdatedOn,
		Rowguid,
		WavId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
