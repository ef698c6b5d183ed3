/*
 * Exposes the fields of BudgetCrwAssumpVictuallingTemplateEntity as static properties that each
 * return an LLBLGen Pro EntityField2. A getter passes its
 * BudgetCrwAssumpVictuallingTemplateFieldIndex member to EntityFieldFactory.Create and casts the
 * result. The class stores nothing, so properties can be read in any order. BvcId also appears in
 * BudgetCrwAssumpVictuallingTemplateRateFields, where it is built from the rate entity's own enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpVictuallingTemplateEntity</summary>
	public class BudgetCrwAssumpVictuallingTemplateFields
	{
		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateEntity.BvcCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvcCreatedBy
		{
			// Produces a query field; it does not read who created any particular row.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcCreatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateEntity.BvcCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvcCreatedOn
		{
			// The explicit cast throws InvalidCastException if the factory returns an object that
			// is not an EntityField2, and passes null through.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcCreatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateEntity.BvcDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvcDesc
		{
			// The index argument alone decides the field, so it must stay matched to the property
			// name when lines are copied or edited.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcDesc);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateEntity.BvcId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvcId
		{
			// Distinct from BvcId in BudgetCrwAssumpVictuallingTemplateRateFields, which passes a
			// member of the rate index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateEntity.BvcIsActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvcIsActive
		{
			// Each read calls the factory again, because the class keeps no static cache.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcIsActive);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateEntity.BvcName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvcName
		{
			// Static and parameterless, so callers reach it through the class name without an
			// instance.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcName);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateEntity.BvcUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvcUpdatedBy
		{
			// Any exception while creating the field comes straight from
			// EntityFieldFactory.Create.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcUpdatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateEntity.BvcUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BvcUpdatedOn
		{
			// Alphabetical order among the properties has no effect, because each one names its
			// enum member directly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateFieldIndex.BvcUpdatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpVictuallingTemplateEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here resolves through this entity's index, separate from the Rowguid
			// properties of the other field classes.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpVictuallingTemplateFieldIndex.Rowguid);}
		}
	}
}
