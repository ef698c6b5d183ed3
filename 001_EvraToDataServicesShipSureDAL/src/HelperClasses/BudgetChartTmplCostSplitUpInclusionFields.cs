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
	/// <summary>Field Creation Class for entity BudgetChartTmplCostSplitUpInclusionEntity</summary>
	public class BudgetChartTmplCostSplitUpInclusionFields
	{
		/// <summary>Creates a new BudgetChartTmplCostSplitUpInclusionEntity.BudId field instance</summary>
		public static EntityField2 BudId
		{
			// A new instance comes back from every read, so any alias or change made by one caller
			// stays with that caller.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpInclusionFieldIndex.BudId);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpInclusionEntity.CieCreatedBy field instance</summary>
		public static EntityField2 CieCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpInclusionFieldIndex.CieCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpInclusionEntity.CieCreatedOn field instance</summary>
		public static EntityField2 CieCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpInclusionFieldIndex.CieCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpInclusionEntity.CieId field instance</summary>
		public static EntityField2 CieId
		{
			// The cast to EntityField2 is only valid while the factory returns that type for this
			// index.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpInclusionFieldIndex.CieId);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpInclusionEntity.CieUpdatedBy field instance</summary>
		public static EntityField2 CieUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpInclusionFieldIndex.CieUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpInclusionEntity.CieUpdatedOn field instance</summary>
		public static EntityField2 CieUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpInclusionFieldIndex.CieUpdatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpInclusionEntity.CtsId field instance</summary>
		public static EntityField2 CtsId
		{
			// CtsId here is created from this entity's own index enum, so a field with the same
			// name in BudgetChartTmplCostSplitUpMappingFields refers to a different entity.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpInclusionFieldIndex.CtsId);}
		}

		/// <summary>Creates a new BudgetChartTmplCostSplitUpInclusionEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpInclusionFieldIndex.Rowguid);}
		}
	}
}
