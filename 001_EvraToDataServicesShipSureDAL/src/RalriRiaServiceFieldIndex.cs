using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum RalriRiaServiceFieldIndex
	{
		/// <summary>
		/// Rowguid is 0 and VmsUpdatedOn is 9, so AmountOfFields is 10. Positions follow sorted
		/// name order.
		/// </summary>
		Rowguid,
		VmsAbbr,
		VmsBudgetDisplayName,
		VmsDeleted,
		VmsId,
		VmsIsForBudget,
		VmsOrder,
		VmsServiceName,
		VmsUpdatedBy,
		VmsUpdatedOn,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
