using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum TelbelixDefaultvatFieldIndex
	{
		/// <summary>
		/// Two fields, so CoyId is 0, DefaultVatAccount is 1 and AmountOfFields is 2.
		/// </summary>
		CoyId,
		DefaultVatAccount,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
