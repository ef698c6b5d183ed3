/*
 * Exposes the columns of the BudgetCrwcategoryMapping entity as static EntityField2 properties for
 * building adapter queries. Each getter passes one BudgetCrwcategoryMappingFieldIndex member to
 * EntityFieldFactory.Create and casts the result. The class keeps no state, and its properties can
 * be read in any order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwcategoryMappingEntity</summary>
	public class BudgetCrwcategoryMappingFields
	{
		/// <summary>Creates a new BudgetCrwcategoryMappingEntity.CcmCategoryShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcmCategoryShortCode
		{
			// The enum member, not the property name, decides which column CcmCategoryShortCode
			// stands for; the two must stay matched.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcategoryMappingFieldIndex.CcmCategoryShortCode);}
		}
		/// <summary>Creates a new BudgetCrwcategoryMappingEntity.CcmCcaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcmCcaId
		{
			// CcmCcaId and RnkCcaId are separate columns, each with its own index member, so a
			// filter on one says nothing about the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcategoryMappingFieldIndex.CcmCcaId);}
		}
		/// <summary>Creates a new BudgetCrwcategoryMappingEntity.CcmCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcmCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcategoryMappingFieldIndex.CcmCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrwcategoryMappingEntity.CcmCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcmCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcategoryMappingFieldIndex.CcmCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrwcategoryMappingEntity.CcmId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcmId
		{
			// The getter keeps nothing between calls, so each read goes to the factory again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcategoryMappingFieldIndex.CcmId);}
		}
		/// <summary>Creates a new BudgetCrwcategoryMappingEntity.CcmUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcmUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcategoryMappingFieldIndex.CcmUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrwcategoryMappingEntity.CcmUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcmUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcategoryMappingFieldIndex.CcmUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCrwcategoryMappingEntity.RnkCcaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkCcaId
		{
			// RnkCcaId is taken from this entity's index enum. It is not the RnkId field exposed
			// by BudgetCrwcomplementFields or BudgetCrwAssumpWageScaleDetFields.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcategoryMappingFieldIndex.RnkCcaId);}
		}
		/// <summary>Creates a new BudgetCrwcategoryMappingEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid belongs to the category-mapping entity only. The same-named properties
			// elsewhere come from different enums.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcategoryMappingFieldIndex.Rowguid);}
		}
	}
}
