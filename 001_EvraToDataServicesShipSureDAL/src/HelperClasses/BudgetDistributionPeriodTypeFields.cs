/*
 * Supplies static EntityField2 accessors for BudgetDistributionPeriodTypeEntity. Each property
 * forwards one BudgetDistributionPeriodTypeFieldIndex member to EntityFieldFactory.Create and
 * casts the result. Query code can use these to refer to the entity's columns when building
 * LLBLGen Pro filters or sort clauses. The class neither stores nor reuses any field, so every
 * read goes to the factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetDistributionPeriodTypeEntity</summary>
	public class BudgetDistributionPeriodTypeFields
	{
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.DptCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.DptCreatedBy);}
		}
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.DptCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.DptCreatedOn);}
		}
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.DptDefaultPercentage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptDefaultPercentage
		{
			// DptDefaultPercentage is only identified here. The getter applies no default value;
			// any value of the column comes from entity data, not from this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.DptDefaultPercentage);}
		}
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.DptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptId
		{
			// This DptId is a column of this entity. BudgetDistributionDetailFields.DptId is a
			// column of the same name on the detail entity, built from a different index enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.DptId);}
		}
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.DptPeriodDesc field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptPeriodDesc
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.DptPeriodDesc);}
		}
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.DptPeriodType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptPeriodType
		{
			// DptPeriodType and DptPeriodUnit pass distinct index members. If the members were
			// swapped between the two getters, each would quietly return the other column, because
			// both results have the same EntityField2 type and nothing fails at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.DptPeriodType);}
		}
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.DptPeriodUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptPeriodUnit
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.DptPeriodUnit);}
		}
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.DptSortOrder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptSortOrder
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.DptSortOrder);}
		}
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.DptUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.DptUpdatedBy);}
		}
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.DptUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.DptUpdatedOn);}
		}
		/// <summary>Creates a new BudgetDistributionPeriodTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// A cast failure in any getter surfaces as InvalidCastException when that property is
			// read, not when the class is first used. The class has no static initialisation, so
			// nothing runs until a getter is called.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionPeriodTypeFieldIndex.Rowguid);}
		}
	}
}
