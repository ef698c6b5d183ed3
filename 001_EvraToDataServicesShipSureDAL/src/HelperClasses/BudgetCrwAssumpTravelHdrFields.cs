/*
 * Provides one static EntityField2 property per field of BudgetCrwAssumpTravelHdrEntity, for
 * building LLBLGen Pro query expressions. Every getter resolves a
 * BudgetCrwAssumpTravelHdrFieldIndex member through EntityFieldFactory.Create and casts the
 * result, keeping no state. Its TrhId shares a name with TrhId in the air fare cost and port
 * agency cost field classes, which pass their own entities' enums instead.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpTravelHdrEntity</summary>
	public class BudgetCrwAssumpTravelHdrFields
	{
		/// <summary>Creates a new BudgetCrwAssumpTravelHdrEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here is bound to the travel header index, while the Rowguid properties of
			// the sibling classes are bound to theirs.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelHdrFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelHdrEntity.TrhCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhCreatedBy
		{
			// Reads no entity data; it only produces the descriptor that queries use to reference
			// TrhCreatedBy.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelHdrFieldIndex.TrhCreatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelHdrEntity.TrhCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhCreatedOn
		{
			// The explicit cast throws InvalidCastException at run time if the factory returns
			// anything but an EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelHdrFieldIndex.TrhCreatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelHdrEntity.TrhDesc field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhDesc
		{
			// A wrong enum member would still compile, so the index passed must be kept in step
			// with the property name when editing.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelHdrFieldIndex.TrhDesc);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelHdrEntity.TrhEffectiveFrom field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhEffectiveFrom
		{
			// Returns a field descriptor only; any comparison with a date is built by the caller
			// from it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelHdrFieldIndex.TrhEffectiveFrom);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelHdrEntity.TrhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhId
		{
			// Distinct from TrhId in BudgetCrwAssumpTravelAirFareCostFields and
			// BudgetCrwAssumpTravelPortAgencyCostFields, which pass members of their own index
			// enums.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelHdrFieldIndex.TrhId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelHdrEntity.TrhIsActive field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhIsActive
		{
			// No value is stored between reads, so each access goes through the factory again.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelHdrFieldIndex.TrhIsActive);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelHdrEntity.TrhName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhName
		{
			// Static and parameterless, so it is reached as BudgetCrwAssumpTravelHdrFields.TrhName
			// without an instance.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelHdrFieldIndex.TrhName);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelHdrEntity.TrhUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhUpdatedBy
		{
			// Any exception raised while creating the field comes from EntityFieldFactory.Create;
			// the getter adds no handling.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelHdrFieldIndex.TrhUpdatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelHdrEntity.TrhUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhUpdatedOn
		{
			// A new field needs both an enum member and a getter written in this same form.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelHdrFieldIndex.TrhUpdatedOn);}
		}
	}
}
