/*
 * Supplies static properties returning LLBLGen Pro EntityField2 objects for the
 * ExistingBudgetCostDetailsProjection entity. Each getter passes the
 * ExistingBudgetCostDetailsProjectionFieldIndex member of the same name to
 * EntityFieldFactory.Create and casts the result. The class keeps no state, so properties can be
 * read in any order and each read goes to the factory again.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ExistingBudgetCostDetailsProjectionEntity</summary>
	public class ExistingBudgetCostDetailsProjectionFields
	{
		/// <summary>Creates a new ExistingBudgetCostDetailsProjectionEntity.TemplateIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateId
		{
			// The getter forwards ExistingBudgetCostDetailsProjectionFieldIndex.TemplateId to the
			// factory; no caching or checking happens here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetCostDetailsProjectionFieldIndex.TemplateId); }
		}
		/// <summary>Creates a new ExistingBudgetCostDetailsProjectionEntity.TemplateDescriptionField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TemplateDescription
		{
			// Adding this field to a projection's fieldset makes the fetch return
			// TemplateDescription with the other chosen fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetCostDetailsProjectionFieldIndex.TemplateDescription); }
		}
		/// <summary>Creates a new ExistingBudgetCostDetailsProjectionEntity.AccountCodeIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCodeId
		{
			// AccountCodeId and ParentAccountCodeId are separate index members. A predicate
			// comparing the two fields needs a read of each property.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetCostDetailsProjectionFieldIndex.AccountCodeId); }
		}
		/// <summary>Creates a new ExistingBudgetCostDetailsProjectionEntity.ParentAccountCodeIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentAccountCodeId
		{
			// A field-to-field comparison, such as ParentAccountCodeId == AccountCodeId, goes
			// through LLBLGen's overloads and yields a predicate, not a bool.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetCostDetailsProjectionFieldIndex.ParentAccountCodeId); }
		}
		/// <summary>Creates a new ExistingBudgetCostDetailsProjectionEntity.IsPostingField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPosting
		{
			// Although CrewWagesProjectionFields also has an IsPosting property, this one is built
			// from this entity's index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetCostDetailsProjectionFieldIndex.IsPosting); }
		}
		/// <summary>Creates a new ExistingBudgetCostDetailsProjectionEntity.TotalBudgetCostField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalBudgetCost
		{
			// No aggregate is applied here. Summing TotalBudgetCost requires the caller to set one
			// on the returned object.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetCostDetailsProjectionFieldIndex.TotalBudgetCost); }
		}
		/// <summary>Creates a new ExistingBudgetCostDetailsProjectionEntity.TotalDailyCostField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalDailyCost
		{
			// If the factory returned null, the cast would pass null through unchanged; this
			// getter does not check.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetCostDetailsProjectionFieldIndex.TotalDailyCost); }
		}
		/// <summary>Creates a new ExistingBudgetCostDetailsProjectionEntity.TotalMonthlyCostField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalMonthlyCost
		{
			// TotalDailyCost and TotalMonthlyCost are distinct index members. Using the wrong one
			// silently changes the figures a query returns.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetCostDetailsProjectionFieldIndex.TotalMonthlyCost); }
		}
		/// <summary>Creates a new ExistingBudgetCostDetailsProjectionEntity.SortOrderField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SortOrder
		{
			// A sort such as SortOrder | SortOperator.Ascending turns this field into a sort
			// clause for the fetch.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetCostDetailsProjectionFieldIndex.SortOrder); }
		}		
	}
}
