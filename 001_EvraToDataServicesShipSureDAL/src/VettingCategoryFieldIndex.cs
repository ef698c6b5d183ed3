using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VettingCategoryFieldIndex
	{
		/// <summary>
		/// Nine fields at positions 0 to 8, so AmountOfFields is 9. Inserting a member shifts later
		/// ordinals.
		/// </summary>
		CategoryName,
		CreatedBy,
		CreatedOn,
		IsDeleted,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		VcId,
		VcIsSupCategoryRequired,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
