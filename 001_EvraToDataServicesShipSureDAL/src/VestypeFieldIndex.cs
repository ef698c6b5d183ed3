using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VestypeFieldIndex
	{
		/// <summary>
		/// CsrId is 0 and VwgId is 15, so AmountOfFields is 16. An added name moves every field
		/// sorted after it.
		/// </summary>
		CsrId,
		Rowguid,
		StcId,
		VggId,
		VlkIdFormgroup,
		VtgId,
		VtyDeleted,
		VtyDesc,
		VtyGenType,
		VtyId,
		VtyIsApplicableForDaughterCraft,
		VtyIscontainer,
		VtyShortdesc,
		VtyUpdatedBy,
		VtyUpdatedOn,
		VwgId,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
