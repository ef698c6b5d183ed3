namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCbaCostSplitUpNationalityMappingEntity</summary>
	public class BudgetCbaCostSplitUpNationalityMappingFields
	{
		/// <summary>Creates a new BudgetCbaCostSplitUpNationalityMappingEntity.BcbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcbId); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpNationalityMappingEntity.BcnCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnCreatedBy); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpNationalityMappingEntity.BcnCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnCreatedOn); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpNationalityMappingEntity.BcnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnId); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpNationalityMappingEntity.BcnUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnUpdatedBy); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpNationalityMappingEntity.BcnUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcnUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpNationalityMappingFieldIndex.BcnUpdatedOn); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpNationalityMappingEntity.NatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpNationalityMappingFieldIndex.NatId); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpNationalityMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpNationalityMappingFieldIndex.Rowguid); }}
	}
}
