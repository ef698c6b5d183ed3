namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCbaCostSplitUpMappingEntity</summary>
	public class BudgetCbaCostSplitUpMappingFields
	{
		/// <summary>Creates a new BudgetCbaCostSplitUpMappingEntity.BcbCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcbCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpMappingFieldIndex.BcbCreatedBy); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpMappingEntity.BcbCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcbCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpMappingFieldIndex.BcbCreatedOn); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpMappingEntity.BcbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpMappingFieldIndex.BcbId); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpMappingEntity.BcbSelectionOption field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcbSelectionOption { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpMappingFieldIndex.BcbSelectionOption); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpMappingEntity.BcbUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcbUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpMappingFieldIndex.BcbUpdatedBy); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpMappingEntity.BcbUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BcbUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpMappingFieldIndex.BcbUpdatedOn); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpMappingEntity.CtsId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpMappingFieldIndex.CtsId); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpMappingFieldIndex.Rowguid); }}
		/// <summary>Creates a new BudgetCbaCostSplitUpMappingEntity.WatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EvraTo.DataServices.ShipSure.DAL.BudgetCbaCostSplitUpMappingFieldIndex.WatId); }}
	}
}
