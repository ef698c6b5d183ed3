/*
 * Maps the columns of BudgetDistributionDetailEntity to static EntityField2 properties. Each
 * getter makes one call to EntityFieldFactory.Create with a BudgetDistributionDetailFieldIndex
 * member, then casts the result to EntityField2. The class holds no fields, so nothing is shared
 * between properties or between reads, and the properties are independent of one another. DptId
 * also appears in BudgetDistributionPeriodTypeFields, but here it resolves to this entity's column
 * because it uses this entity's index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetDistributionDetailEntity</summary>
	public class BudgetDistributionDetailFields
	{
		/// <summary>Creates a new BudgetDistributionDetailEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId
		{
			// The properties are listed alphabetically. Moving a declaration does not change what
			// any getter returns; only the enum member inside the getter matters.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.AccId);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.BddAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BddAmount
		{
			// BddAmount, BddDailyAmount and BddPercentage are three separate fields with separate
			// index members. This class neither relates them nor derives one from another.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.BddAmount);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.BddCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BddCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.BddCreatedBy);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.BddCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BddCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.BddCreatedOn);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.BddDailyAmount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BddDailyAmount
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.BddDailyAmount);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.BddId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BddId
		{
			// BddId goes through the same factory path as every other column here. Whether it acts
			// as a key is not decided in this class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.BddId);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.BddPercentage field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BddPercentage
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.BddPercentage);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.BddRemarks field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BddRemarks
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.BddRemarks);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.BddUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BddUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.BddUpdatedBy);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.BddUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BddUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.BddUpdatedOn);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.BudId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.BudId);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.ChhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChhId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.ChhId);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.DptId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DptId
		{
			// This DptId is built from BudgetDistributionDetailFieldIndex and so names this
			// entity's column. BudgetDistributionPeriodTypeFields.DptId builds the period-type
			// entity's field, so a predicate comparing the two takes one field from each class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.DptId);}
		}
		/// <summary>Creates a new BudgetDistributionDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Returns the field for this entity's Rowguid column only. The properties of the same
			// name in the other Fields classes produce fields of their own entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetDistributionDetailFieldIndex.Rowguid);}
		}
	}
}
