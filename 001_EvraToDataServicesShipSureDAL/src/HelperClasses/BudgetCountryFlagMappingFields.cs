using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;




namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCountryFlagMappingEntity</summary>
	public class BudgetCountryFlagMappingFields
	{
		/// <summary>Creates a new BudgetCountryFlagMappingEntity.BvfId field instance</summary>
		public static EntityField2 BvfId
		{
			// Each read returns the factory result cast to EntityField2. The cast throws
			// InvalidCastException if the factory yields another field type for this index.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCountryFlagMappingFieldIndex.BvfId);}
		}
		/// <summary>Creates a new BudgetCountryFlagMappingEntity.CfmCreatedBy field instance</summary>
		public static EntityField2 CfmCreatedBy
		{
			// Audit columns use the Cfm prefix here. Code that addresses created or updated fields
			// across budget tables must use each table's own prefixed property.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCountryFlagMappingFieldIndex.CfmCreatedBy);}
		}
		/// <summary>Creates a new BudgetCountryFlagMappingEntity.CfmCreatedOn field instance</summary>
		public static EntityField2 CfmCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCountryFlagMappingFieldIndex.CfmCreatedOn);}
		}
		/// <summary>Creates a new BudgetCountryFlagMappingEntity.CfmId field instance</summary>
		public static EntityField2 CfmId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCountryFlagMappingFieldIndex.CfmId);}
		}
		/// <summary>Creates a new BudgetCountryFlagMappingEntity.CfmUpdatedBy field instance</summary>
		public static EntityField2 CfmUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCountryFlagMappingFieldIndex.CfmUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCountryFlagMappingEntity.CfmUpdatedOn field instance</summary>
		public static EntityField2 CfmUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCountryFlagMappingFieldIndex.CfmUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCountryFlagMappingEntity.CntId field instance</summary>
		public static EntityField2 CntId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCountryFlagMappingFieldIndex.CntId);}
		}
		/// <summary>Creates a new BudgetCountryFlagMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The same-named property in the other budget classes points at a different table.
			get { return (EntityField2)EntityFieldFactory.Create(BudgetCountryFlagMappingFieldIndex.Rowguid);}
		}

	}
}
