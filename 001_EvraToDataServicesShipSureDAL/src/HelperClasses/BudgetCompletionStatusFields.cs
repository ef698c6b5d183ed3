using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;




namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCompletionStatusEntity</summary>
	public class BudgetCompletionStatusFields
	{
		/// <summary>Creates a new BudgetCompletionStatusEntity.AccId field instance</summary>
		public static EntityField2 AccId
		{
			// Each read calls the factory again; nothing is cached in this class. The explicit
			// cast to EntityField2 throws InvalidCastException at run time if the factory returns
			// another field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.AccId);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.BudId field instance</summary>
		public static EntityField2 BudId
		{
			// BudId also exists on the crew cost tables. Each class passes its own entity's index
			// enum, so in a join take the property from the class of the table the predicate
			// targets.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.BudId);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.ComCreatedBy field instance</summary>
		public static EntityField2 ComCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.ComCreatedBy);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.ComCreatedOn field instance</summary>
		public static EntityField2 ComCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.ComCreatedOn);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.ComId field instance</summary>
		public static EntityField2 ComId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.ComId);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.ComInvType field instance</summary>
		public static EntityField2 ComInvType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.ComInvType);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.ComNodeType field instance</summary>
		public static EntityField2 ComNodeType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.ComNodeType);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.ComStatus field instance</summary>
		public static EntityField2 ComStatus
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.ComStatus);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.ComType field instance</summary>
		public static EntityField2 ComType
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.ComType);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.ComUpdatedBy field instance</summary>
		public static EntityField2 ComUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.ComUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.ComUpdatedOn field instance</summary>
		public static EntityField2 ComUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.ComUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCompletionStatusEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid is on every budget table, so take it from the class of the table being
			// filtered.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCompletionStatusFieldIndex.Rowguid);}
		}

	}
}
