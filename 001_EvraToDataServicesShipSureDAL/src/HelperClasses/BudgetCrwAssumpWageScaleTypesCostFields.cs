/*
 * Turns each column of the BudgetCrwAssumpWageScaleTypesCost entity into a static EntityField2
 * property for building adapter predicates, sorts and projections. Each getter calls
 * EntityFieldFactory.Create with one BudgetCrwAssumpWageScaleTypesCostFieldIndex member and casts
 * the result. No state is kept and no call order is needed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpWageScaleTypesCostEntity</summary>
	public class BudgetCrwAssumpWageScaleTypesCostFields
	{
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesCostEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid describes the types-cost entity only. Same-named properties in the
			// other field classes use different enums and refer to other tables' columns.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesCostFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesCostEntity.WsdId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WsdId
		{
			// WsdId has counterparts in BudgetCrwAssumpWageScaleCostFields and
			// BudgetCrwAssumpWageScaleDetFields. Each one is tied to its entity solely by the
			// index enum it passes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesCostFieldIndex.WsdId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesCostEntity.WtcCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WtcCost
		{
			// The returned object names the WtcCost column only; the cost value itself is read or
			// compared by whatever uses this field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCost);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesCostEntity.WtcCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WtcCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesCostEntity.WtcCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WtcCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesCostEntity.WtcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WtcId
		{
			// The enum member decides the column, so the property name and the
			// BudgetCrwAssumpWageScaleTypesCostFieldIndex member must stay in step.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesCostEntity.WtcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WtcUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesCostEntity.WtcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WtcUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesCostFieldIndex.WtcUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesCostEntity.WthId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WthId
		{
			// WthId also exists in BudgetCrwAssumpWageScaleTypesHdrFields from that class's own
			// enum. Take each side of a comparison from the class of its own entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesCostFieldIndex.WthId);}
		}
	}
}
