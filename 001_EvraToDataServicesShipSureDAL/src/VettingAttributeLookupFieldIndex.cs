using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VettingAttributeLookupFieldIndex
	{
		/// <summary>
		/// AttributeType is 0 and ValId is 13, so AmountOfFields is 14. Keep alphabetical placement
		/// when adding fields.
		/// </summary>
		AttributeType,
		ColorCode,
		CreatedBy,
		CreatedOn,
		DefaultCategoryId,
		Description,
		IsDeleted,
		Name,
		Rowguid,
		ShortCode,
		SortOrder,
		UpdatedBy,
		UpdatedOn,
		ValId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
