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
	/// <summary>Field Creation Class for entity BudgetChartTmplCostSplitUpMappingEntity</summary>
	public class BudgetChartTmplCostSplitUpMappingFields
	{
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// AccId uses this entity's index enum, which makes it a separate field from AccId in
			// BudgetChartTemplateDetFields even though the names match.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.AccId);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.ChhId field instance</summary>
		public static EntityField2 ChhId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.ChhId);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.CtcCreatedBy field instance</summary>
		public static EntityField2 CtcCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.CtcCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.CtcCreatedOn field instance</summary>
		public static EntityField2 CtcCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.CtcCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.CtcId field instance</summary>
		public static EntityField2 CtcId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.CtcId);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.CtcIsAllNats field instance</summary>
		public static EntityField2 CtcIsAllNats
		{
			// CtcIsAllNats and CtcIsAllRanks are exposed as two independent fields, and setting
			// one in a query does not affect the other.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.CtcIsAllNats);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.CtcIsAllRanks field instance</summary>
		public static EntityField2 CtcIsAllRanks
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.CtcIsAllRanks);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.CtcUpdatedBy field instance</summary>
		public static EntityField2 CtcUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.CtcUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.CtcUpdatedOn field instance</summary>
		public static EntityField2 CtcUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.CtcUpdatedOn);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.CtdId field instance</summary>
		public static EntityField2 CtdId
		{
			// CtdId here is a field on the mapping entity, made from its own index enum and not
			// from the detail entity's.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.CtdId);}
		}
		
		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.CtsId field instance</summary>
		public static EntityField2 CtsId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.CtsId);}
		}

		/// <summary>Creates a new BudgetChartTmplCostSplitUpMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Every property in this class calls the factory again on each read and never keeps a
			// shared instance.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetChartTmplCostSplitUpMappingFieldIndex.Rowguid);}
		}
	}
}
