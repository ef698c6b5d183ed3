namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetDetailEntity</summary>
	public class BudgetDetailFields
	{
		/// <summary>Creates a new BudgetDetailEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// Each read calls the factory again, so two reads need not be the same object. Store
			// the field in a local when one instance must be reused.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.AccId);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdActAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdActAmount
		{
			// The BudgetDetailFieldIndex member must match the property name. A mismatched member
			// still compiles, but queries then hit another column.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdActAmount);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdActualTd field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdActualTd
		{
			// The cast to EntityField2 throws InvalidCastException when the property is read, if
			// the factory returns another type for this index.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdActualTd);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdActualUpdated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdActualUpdated
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdActualUpdated);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdAddDaily field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdAddDaily
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdAddDaily);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdBudAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdBudAmount
		{
			// BgdBudAmount and BgdActAmount resolve through separate index members. Keep each
			// getter on its own member, or budget and actual columns would swap in queries.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdBudAmount);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdCalcType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdCalcType
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdCalcType);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdChgFlag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdChgFlag
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdChgFlag);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdCompleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdCompleted
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdCompleted);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdCpyFlag field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdCpyFlag
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdCpyFlag);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdFrequency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdFrequency
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdFrequency);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdId
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdId);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdInclude field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdInclude
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdInclude);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdLocked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdLocked
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdLocked);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdLockedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdLockedBy
		{
			// BgdLocked and BgdLockedBy are distinct index members. A filter on one does not
			// constrain the other.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdLockedBy);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdNotes field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdNotes
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdNotes);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdParent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdParent
		{
			// This getter yields only the BgdParent field of this entity. Any self-join filter on
			// it has to be built by the caller.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdParent);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdUpdatedBy
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdUpdatedBy);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdUpdatedOn
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdUpdatedOn);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BgdVariancePc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BgdVariancePc
		{
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BgdVariancePc);}
		}
		/// <summary>Creates a new BudgetDetailEntity.BghId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BghId
		{
			// BghId uses BudgetDetailFieldIndex, not a header entity's index. The field it returns
			// therefore belongs to BudgetDetailEntity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.BghId);}
		}
		/// <summary>Creates a new BudgetDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid is built from BudgetDetailFieldIndex. Do not mix it with the Rowguid of
			// BudgetCrwGenericNodeCostFields in one predicate and expect the same entity.
			get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)FactoryClasses.EntityFieldFactory.Create(BudgetDetailFieldIndex.Rowguid);}
		}
	}
}
