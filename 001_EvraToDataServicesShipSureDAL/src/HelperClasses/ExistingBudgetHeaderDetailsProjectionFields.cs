/*
 * Gives static access to LLBLGen Pro EntityField2 objects for the
 * ExistingBudgetHeaderDetailsProjection entity. Each property calls EntityFieldFactory.Create with
 * the ExistingBudgetHeaderDetailsProjectionFieldIndex member of the same name and casts to
 * EntityField2. Reads share no state and need no call order, and each one asks the factory for the
 * field afresh.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ExistingBudgetHeaderDetailsProjectionEntity</summary>
	public class ExistingBudgetHeaderDetailsProjectionFields
	{
		/// <summary>Creates a new ExistingBudgetHeaderDetailsProjectionEntity.VesselNameField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName
		{
			// Reading this performs one factory call with
			// ExistingBudgetHeaderDetailsProjectionFieldIndex.VesselName and returns its result
			// cast.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetHeaderDetailsProjectionFieldIndex.VesselName); }
		}
		/// <summary>Creates a new ExistingBudgetHeaderDetailsProjectionEntity.CoyIdField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId
		{
			// CoyId is matched to the index member of the same name. A copied getter left pointing
			// at VesselName would compile but return the wrong field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetHeaderDetailsProjectionFieldIndex.CoyId); }
		}
		/// <summary>Creates a new ExistingBudgetHeaderDetailsProjectionEntity.VesselImoNumberField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselImoNumber
		{
			// The cast throws InvalidCastException if the factory returns anything other than an
			// EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetHeaderDetailsProjectionFieldIndex.VesselImoNumber); }
		}
		/// <summary>Creates a new ExistingBudgetHeaderDetailsProjectionEntity.BudgetYearField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetYear
		{
			// A filter such as BudgetYear == 5 produces a predicate object through LLBLGen's
			// overloaded == operator.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetHeaderDetailsProjectionFieldIndex.BudgetYear); }
		}
		/// <summary>Creates a new ExistingBudgetHeaderDetailsProjectionEntity.BudgetTypeField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetType
		{
			// The getter is static and get-only, so it cannot be overridden or reassigned by
			// callers.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetHeaderDetailsProjectionFieldIndex.BudgetType); }
		}
		/// <summary>Creates a new ExistingBudgetHeaderDetailsProjectionEntity.BudgetStartDateField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetStartDate
		{
			// BudgetStartDate and BudgetEndDate are separate fields. A period filter needs a
			// predicate on each, joined explicitly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetHeaderDetailsProjectionFieldIndex.BudgetStartDate); }
		}
		/// <summary>Creates a new ExistingBudgetHeaderDetailsProjectionEntity.BudgetEndDateField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetEndDate
		{
			// The global:: qualification keeps the factory and index names resolving from the root
			// namespace regardless of local type names.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetHeaderDetailsProjectionFieldIndex.BudgetEndDate); }
		}
		/// <summary>Creates a new ExistingBudgetHeaderDetailsProjectionEntity.BudgetDaysField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BudgetDays
		{
			// This returns only the field. BudgetDays values arrive from a fetch or projection
			// that includes this field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetHeaderDetailsProjectionFieldIndex.BudgetDays); }
		}
		/// <summary>Creates a new ExistingBudgetHeaderDetailsProjectionEntity.ChartOfAccountField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChartOfAccount
		{
			// No conversion or default is applied here. Type and nullability come from the
			// factory's field definition.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetHeaderDetailsProjectionFieldIndex.ChartOfAccount); }
		}
		/// <summary>Creates a new ExistingBudgetHeaderDetailsProjectionEntity.CurrencyField instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Currency
		{
			// This is the last property in the class. It matches the rest: one factory call with
			// the Currency member, one cast, one return.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ExistingBudgetHeaderDetailsProjectionFieldIndex.Currency); }
		}		
	}
}
