namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity BudgetCrwAssumpFixedInvoicesCostEntity</summary>
	public class BudgetCrwAssumpFixedInvoicesCostFields
	{
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesCostEntity.CtsId field instance</summary>
		public static EntityField2 CtsId
		{
			// Every property in this class reads the BudgetCrwAssumpFixedInvoicesCostFieldIndex
			// enum; mixing in an index from the detail or header enum would point at another
			// table's column.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesCostFieldIndex.CtsId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesCostEntity.FidId field instance</summary>
		public static EntityField2 FidId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesCostFieldIndex.FidId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesCostEntity.FihId field instance</summary>
		public static EntityField2 FihId
		{
			// FihId also appears in BudgetCrwAssumpFixedInvoicesHdrFields; use the field from the
			// class of the entity being filtered so the table it belongs to is right.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesCostFieldIndex.FihId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesCostEntity.FimCost field instance</summary>
		public static EntityField2 FimCost
		{
			// The cost field's numeric type and precision come from the factory's metadata; sums
			// or averages over it are computed in the database.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCost);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesCostEntity.FimCreatedBy field instance</summary>
		public static EntityField2 FimCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesCostEntity.FimCreatedOn field instance</summary>
		public static EntityField2 FimCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesCostEntity.FimId field instance</summary>
		public static EntityField2 FimId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesCostEntity.FimUpdatedBy field instance</summary>
		public static EntityField2 FimUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesCostEntity.FimUpdatedOn field instance</summary>
		public static EntityField2 FimUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimUpdatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesCostEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesCostFieldIndex.Rowguid);}
		}
	}
}
