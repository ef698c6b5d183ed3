using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum WebWorkerRunningBatchRequestFieldIndex
	{
		/// <summary>
		/// CoyId is 0 and WrbUpdatedOn is 12, so AmountOfFields is 13. An insertion renumbers later
		/// fields.
		/// </summary>
		CoyId,
		FnlIdStatus,
		FnlIdType,
		Rowguid,
		WrbCreatedBy,
		WrbCreatedOn,
		WrbDate,
		WrbId,
		WrbIsSuccess,
		WrbParamJson,
		WrbProgressPercent,
		WrbUpdatedBy,
		WrbUpdatedOn,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
