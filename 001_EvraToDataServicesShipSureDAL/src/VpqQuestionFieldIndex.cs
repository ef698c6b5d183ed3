using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum VpqQuestionFieldIndex
	{
		/// <summary>
		/// IsApplicableForAll is 0 and VpqIsDeleted is 21, so AmountOfFields is 22. An insertion
		/// shifts later ordinals.
		/// </summary>
		IsApplicableForAll,
		NtyId,
		RitId,
		Rowguid,
		ViqChapter,
		ViqDescription,
		ViqHighRiskChapter5,
		ViqHighRiskChem,
		ViqHighRiskLng,
		ViqHighRiskLpg,
		ViqHighRiskOil,
		ViqId,
		ViqIncludeInStats,
		ViqQuestionNo,
		ViqQuestionNum,
		ViqQuestionPart,
		ViqQuestionText,
		ViqScore,
		ViqTmsakpi,
		ViqType,
		ViqVersion,
		VpqIsDeleted,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
