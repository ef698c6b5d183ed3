using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum ViXCompServFieldIndex
	{
		/// <summary>
		/// CmpId is 0 and VcId is 14, so AmountOfFields is 15. Positions follow sorted name order.
		/// </summary>
		CmpId,
		CmsAddedby,
		CmsBlocked,
		CmsDeleted,
		CmsId,
		CmsUpdatedBy,
		CmsUpdatedOn,
		CmtId,
		EndDate,
		ExistingInSs,
		Remarks,
		Rowguid,
		StartDate,
		Status,
		VcId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
