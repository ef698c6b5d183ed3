/*
 * Gives static access to the columns of the BudgetCrwAssumpWageScaleTypesHdr entity as LLBLGen Pro
 * EntityField2 objects. Each property forwards one BudgetCrwAssumpWageScaleTypesHdrFieldIndex
 * member to EntityFieldFactory.Create and casts the result. Nothing is cached, so reads are
 * independent and may happen in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpWageScaleTypesHdrEntity</summary>
	public class BudgetCrwAssumpWageScaleTypesHdrFields
	{
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.BwtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BwtId
		{
			// BwtId is built like every other property here: one index member, one factory call
			// and one cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.BwtId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid describes the types-header entity's column. The sibling classes'
			// Rowguid properties come from other enums.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.WhtUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WhtUpdatedOn
		{
			// The property name and its index member both read WhtUpdatedOn. Code that looks this
			// column up by name must use that exact spelling.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WhtUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.WthCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WthCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.WthCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WthCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.WthDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WthDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthDesc);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.WthEffectiveFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WthEffectiveFrom
		{
			// The property returns only the descriptor for WthEffectiveFrom; date comparisons are
			// made by the predicate built from it.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthEffectiveFrom);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.WthId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WthId
		{
			// WthId is also exposed by BudgetCrwAssumpWageScaleTypesCostFields from its own enum.
			// Each object refers only to the column of its own entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthId);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.WthIsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WthIsActive
		{
			// The explicit cast throws InvalidCastException if the factory ever returns a field of
			// another type for this index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthIsActive);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.WthName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WthName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthName);}
		}
		/// <summary>Creates a new BudgetCrwAssumpWageScaleTypesHdrEntity.WthUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WthUpdatedBy
		{
			// Each read calls the factory anew. Keep the object in a local when the same instance
			// is needed in more than one expression.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpWageScaleTypesHdrFieldIndex.WthUpdatedBy);}
		}
	}
}
