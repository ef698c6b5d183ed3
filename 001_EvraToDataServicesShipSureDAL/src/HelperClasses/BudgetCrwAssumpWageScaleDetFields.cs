/*
 * Maps each column of the BudgetCrwAssumpWageScaleDet entity to a static property returning an
 * EntityField2 for building adapter queries. Each getter hands one
 * BudgetCrwAssumpWageScaleDetFieldIndex member to EntityFieldFactory.Create and casts what comes
 * back. Nothing is stored between reads, and no call order is needed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpWageScaleDetEntity</summary>
	public class BudgetCrwAssumpWageScaleDetFields
	{
		/// <summary>Creates a new BudgetCrwAssumpWageScaleDetEntity.NatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			// NatId also appears in BudgetCrwcomplementFields, which is backed by a different
			// index enum. Use this property only when filtering or sorting this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleDetFieldIndex.NatId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleDetEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// RnkId has a same-named counterpart in BudgetCrwcomplementFields. Only the index
			// member passed here ties the result to this entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleDetFieldIndex.RnkId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleDetEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleDetFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleDetEntity.VmgId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VmgId
		{
			// The property name and the index member must name the same field; the factory relies
			// only on the enum value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleDetFieldIndex.VmgId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleDetEntity.WsdCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsdCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleDetFieldIndex.WsdCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleDetEntity.WsdCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsdCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleDetFieldIndex.WsdCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleDetEntity.WsdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsdId
		{
			// WsdId is also exposed by BudgetCrwAssumpWageScaleCostFields and
			// BudgetCrwAssumpWageScaleTypesCostFields from their own enums. Those objects describe
			// columns of other entities, not this one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleDetFieldIndex.WsdId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleDetEntity.WsdUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsdUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleDetFieldIndex.WsdUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleDetEntity.WsdUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsdUpdatedOn
		{
			// Because the property is static, a field object can be obtained before any entity
			// instance exists, for example while a query is still being assembled.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleDetFieldIndex.WsdUpdatedOn);}
		}
	}
}
