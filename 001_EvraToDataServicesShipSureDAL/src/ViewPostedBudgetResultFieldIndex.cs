using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Ordinal enums for FieldIndex instances for EntityTypes which are not part of the ormsupportclasses supporting entity/relationship/collection logic</summary>
	public enum ViewPostedBudgetResultFieldIndex
	{
		/// <summary>
		/// Positions follow the result's column order, not name order: TemplateId is 0 and
		/// TotalMedianAmount is 19, so AmountOfFields is 20. Reordering would misread columns.
		/// </summary>
		TemplateId,
		Description,
		AccountCode,
		MasterAccountCode,
		IsPosting,
		Level,
		ParentId,
		IsSplitUp,
		TemplateSortOrder,
		Bcgamount,
		AldaVanAmount,
		BudgetAmount,
		ActualAmount,
		NodeType,
		IsLubOil,
		BudgetAccountCode,
		TotalLowAmount,
		TotalAvgAmount,
		TotalHighAmount,
		TotalMedianAmount,
		/// <summary>The non ghost fields in this type</summary>
		AmountOfFields
	}
}
