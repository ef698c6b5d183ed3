namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity BudgetCrwAssumpFixedInvoicesHdrEntity</summary>
	public class BudgetCrwAssumpFixedInvoicesHdrFields
	{
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesHdrEntity.FihCreatedBy field instance</summary>
		public static EntityField2 FihCreatedBy
		{
			// Each property builds a new field from BudgetCrwAssumpFixedInvoicesHdrFieldIndex;
			// adding a column here needs a matching enum member, or this will not compile.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesHdrEntity.FihCreatedOn field instance</summary>
		public static EntityField2 FihCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesHdrEntity.FihDesc field instance</summary>
		public static EntityField2 FihDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihDesc);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesHdrEntity.FihEffectiveFrom field instance</summary>
		public static EntityField2 FihEffectiveFrom
		{
			// This field has the date type set in the factory metadata, so range filters need
			// values of that type.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihEffectiveFrom);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesHdrEntity.FihId field instance</summary>
		public static EntityField2 FihId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesHdrEntity.FihIsActive field instance</summary>
		public static EntityField2 FihIsActive
		{
			// Filtering on this flag needs a value of the flag's database type; no default filter
			// is applied here.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihIsActive);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesHdrEntity.FihName field instance</summary>
		public static EntityField2 FihName
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihName);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesHdrEntity.FihUpdatedBy field instance</summary>
		public static EntityField2 FihUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesHdrEntity.FihUpdatedOn field instance</summary>
		public static EntityField2 FihUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihUpdatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesHdrEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesHdrFieldIndex.Rowguid);}
		}
	}
}
