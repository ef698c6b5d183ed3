namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwGenericNodeCostEntity</summary>
	public class BudgetCrwGenericNodeCostFields
	{
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Each read calls the factory again, so two reads need not be the same object. Keep
			// one in a local if a single field feeds both a filter and a sort.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.AccId);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcBudId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcBudId
		{
			// The index member must match the property name exactly. Swapping two members still
			// compiles, but silently crosses the columns in every query that uses them.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcBudId);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcCost
		{
			// The cast assumes the factory yields EntityField2 for this index. Any other type
			// throws InvalidCastException on first read of the property.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcCost);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcCreatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcCreatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcCtsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcCtsId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcCtsId);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcId
		{
			// Only BudgetCrwGenericNodeCostFieldIndex members belong in this class. An index from
			// another entity would build a field of that entity instead.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcId);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcQuantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcQuantity
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcQuantity);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcRemarks
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcRemarks);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcScoId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcScoId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcScoId);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcSortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcSortOrder
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcSortOrder);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcTotalCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcTotalCost
		{
			// This field and BgcCost are looked up separately. Nothing here ties one value to the
			// other, so a filter on one says nothing about the other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcTotalCost);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.BgcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgcUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.BgcUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.ChhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId
		{
			// This class has both ChhId and PsnId, and both are resolved only through their index
			// members. Keep each getter paired with its own member when renaming.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.ChhId);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.IsActive);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.PsnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.PsnId);}
		}
		/// <summary>Creates a new BudgetCrwGenericNodeCostEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// BudgetDetailFields has a Rowguid too, built from a different index enum. Use the one
			// from the entity the query targets.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetCrwGenericNodeCostFieldIndex.Rowguid);}
		}
	}
}
