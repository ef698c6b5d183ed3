using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VettingRequestCategoryFieldIndex
	{
		/// <summary>
		/// CreatedBy is 0 and VrId is 8, so AmountOfFields is 9. Keep sorted order to keep
		/// positions stable.
		/// </summary>
		CreatedBy,
		CreatedOn,
		IsDeleted,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		VcId,
		VrcId,
		VrId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
