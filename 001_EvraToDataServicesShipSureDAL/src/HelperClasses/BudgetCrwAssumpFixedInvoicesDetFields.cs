namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

	/// <summary>Field Creation Class for entity BudgetCrwAssumpFixedInvoicesDetEntity</summary>
	public class BudgetCrwAssumpFixedInvoicesDetFields
	{
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.BvfId field instance</summary>
		public static EntityField2 BvfId
		{
			// As with every field here, a new instance comes back on each read, so join or alias
			// settings on it stay local to one query.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.BvfId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.CcaId field instance</summary>
		public static EntityField2 CcaId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.CcaId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.FidCreatedBy field instance</summary>
		public static EntityField2 FidCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidCreatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.FidCreatedOn field instance</summary>
		public static EntityField2 FidCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidCreatedOn);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.FidId field instance</summary>
		public static EntityField2 FidId
		{
			// FidId is also exposed by the cost class; the two fields are built from different
			// index enums.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.FidUpdatedBy field instance</summary>
		public static EntityField2 FidUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidUpdatedBy);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.FidUpdatedOn field instance</summary>
		public static EntityField2 FidUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidUpdatedOn);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.NatId field instance</summary>
		public static EntityField2 NatId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.NatId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.RnkId);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.Rowguid);}
		}
		
		/// <summary>Creates a new BudgetCrwAssumpFixedInvoicesDetEntity.VtyId field instance</summary>
		public static EntityField2 VtyId
		{
			// The rank, nationality and type fields here are built the same way as in the contract
			// length detail class, but from this entity's own enum.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCrwAssumpFixedInvoicesDetFieldIndex.VtyId);}
		}
	}
}
