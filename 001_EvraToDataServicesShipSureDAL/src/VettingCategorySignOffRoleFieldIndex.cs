using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VettingCategorySignOffRoleFieldIndex
	{
		/// <summary>
		/// Nine fields at positions 0 to 8, so AmountOfFields is 9. An insertion renumbers the
		/// fields after it.
		/// </summary>
		CreatedBy,
		CreatedOn,
		CsrId,
		IsDeleted,
		RoleIdentifier,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		VcId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
