///////////////////////////////////////////////////////////////////////////////////////////////////////////
// 
// This is generated Code. 
// 
///////////////////////////////////////////////////////////////////////////////////////////////////////////
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity</summary>
	public class BudgetChartTmplCostSplitUpRankCategoryNatMappingFields
	{
		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.CcaId field instance</summary>
		public static EntityField2 CcaId
		{
			// Each read returns a fresh field instance, so one caller's changes do not carry over
			// to another caller's query.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CcaId);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.CrnCreatedBy field instance</summary>
		public static EntityField2 CrnCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.CrnCreatedOn field instance</summary>
		public static EntityField2 CrnCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.CrnId field instance</summary>
		public static EntityField2 CrnId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnId);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.CrnIsActive field instance</summary>
		public static EntityField2 CrnIsActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnIsActive);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.CrnSequenceNo field instance</summary>
		public static EntityField2 CrnSequenceNo
		{
			// CrnSequenceNo is only a field definition, and nothing in this class enforces
			// ordering or uniqueness.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnSequenceNo);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.CrnUpdatedBy field instance</summary>
		public static EntityField2 CrnUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.CrnUpdatedOn field instance</summary>
		public static EntityField2 CrnUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CrnUpdatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.CtcId field instance</summary>
		public static EntityField2 CtcId
		{
			// CtcId comes from this entity's own index enum, so it is a separate field from CtcId
			// in BudgetChartTmplCostSplitUpMappingFields.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.CtcId);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.NatId field instance</summary>
		public static EntityField2 NatId
		{
			// The cast to EntityField2 assumes the factory gives back that type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.NatId);}
		}

		/// <summary>Creates a new BudgetChartTmplCostSplitUpRankCategoryNatMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpRankCategoryNatMappingFieldIndex.Rowguid);}
		}
	}
}
