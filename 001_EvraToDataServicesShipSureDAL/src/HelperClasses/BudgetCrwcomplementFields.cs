/*
 * Provides static accessors returning LLBLGen Pro EntityField2 objects for each column of the
 * BudgetCrwcomplement entity. Every accessor hands one BudgetCrwcomplementFieldIndex member to
 * EntityFieldFactory.Create and casts the result. No state is held, so reads need no order and
 * never share objects through this class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwcomplementEntity</summary>
	public class BudgetCrwcomplementFields
	{
		/// <summary>Creates a new BudgetCrwcomplementEntity.BccContractLength field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccContractLength
		{
			// The returned object names the BccContractLength column only. Any numeric comparison
			// against it happens in the predicate the caller builds.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.BccContractLength);}
		}
		/// <summary>Creates a new BudgetCrwcomplementEntity.BccCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.BccCreatedBy);}
		}
		/// <summary>Creates a new BudgetCrwcomplementEntity.BccCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.BccCreatedOn);}
		}
		/// <summary>Creates a new BudgetCrwcomplementEntity.BccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccId
		{
			// BccId is selected by its index member alone. Changing that member would change which
			// column the property returns, without a compile error.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.BccId);}
		}
		/// <summary>Creates a new BudgetCrwcomplementEntity.BccUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.BccUpdatedBy);}
		}
		/// <summary>Creates a new BudgetCrwcomplementEntity.BccUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BccUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.BccUpdatedOn);}
		}
		/// <summary>Creates a new BudgetCrwcomplementEntity.BudId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudId
		{
			// BudId comes from this class's enum. A join with another entity must take that
			// entity's field from that entity's own field class.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.BudId);}
		}
		/// <summary>Creates a new BudgetCrwcomplementEntity.NatId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			// NatId also appears in BudgetCrwAssumpWageScaleDetFields, built from a different
			// enum. The two objects describe columns of different entities.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.NatId);}
		}
		/// <summary>Creates a new BudgetCrwcomplementEntity.PsyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsyId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.PsyId);}
		}
		/// <summary>Creates a new BudgetCrwcomplementEntity.RnkId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// RnkId likewise has a counterpart in BudgetCrwAssumpWageScaleDetFields; only the
			// index passed here ties this one to the complement entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.RnkId);}
		}
		/// <summary>Creates a new BudgetCrwcomplementEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The explicit cast throws InvalidCastException if the factory returns another field
			// type. Each read makes a fresh factory call, so hold the result when it must be
			// reused.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwcomplementFieldIndex.Rowguid);}
		}
	}
}
