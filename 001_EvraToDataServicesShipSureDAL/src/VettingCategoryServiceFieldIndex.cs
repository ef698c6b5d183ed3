using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VettingCategoryServiceFieldIndex
	{
		/// <summary>
		/// CmtId is 0 and VcsId is 9, so AmountOfFields is 10. Positions depend on sorted names.
		/// </summary>
		CmtId,
		CreatedBy,
		CreatedOn,
		IsCreditControl,
		IsDeleted,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		VcId,
		VcsId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
