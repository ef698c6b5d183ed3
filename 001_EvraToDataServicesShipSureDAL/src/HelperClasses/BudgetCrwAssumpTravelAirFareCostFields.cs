/*
 * Supplies LLBLGen Pro EntityField2 objects for the fields of
 * BudgetCrwAssumpTravelAirFareCostEntity, one static read-only property each. Each getter hands a
 * BudgetCrwAssumpTravelAirFareCostFieldIndex member to EntityFieldFactory.Create and casts what
 * comes back, holding no state between calls. The class carries CtsId, TrdId and TrhId. Those
 * names are also used by properties of the AirFareDet, TravelHdr and PortAgencyCost field classes,
 * but each of those passes its own entity's index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpTravelAirFareCostEntity</summary>
	public class BudgetCrwAssumpTravelAirFareCostFields
	{
		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareCostEntity.CtsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId
		{
			// CtsId also appears in BudgetCrwAssumpTravelPortAgencyCostFields, but the two getters
			// pass members of different enum types, so each class's CtsId must be taken from that
			// class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareCostFieldIndex.CtsId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareCostEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every entity field class in this namespace exposes a Rowguid property, and each is
			// resolved against its own entity's index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareCostFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareCostEntity.TrdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrdId
		{
			// Shares its name with BudgetCrwAssumpTravelAirFareDetFields.TrdId but passes the air
			// fare cost index, so a query that matches the two needs each taken from its own
			// class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareCostFieldIndex.TrdId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareCostEntity.TrhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhId
		{
			// TrhId here is resolved through the air fare cost enum, not the travel header enum
			// used by BudgetCrwAssumpTravelHdrFields.TrhId.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareCostFieldIndex.TrhId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareCostEntity.TrmCost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrmCost
		{
			// Returns the field descriptor for TrmCost, not an amount; no arithmetic or rounding
			// happens in this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCost);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareCostEntity.TrmCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrmCreatedBy
		{
			// A wrong but valid enum member here would compile and silently point queries at
			// another field, so the index must match the property name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCreatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareCostEntity.TrmCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrmCreatedOn
		{
			// Each read calls the factory anew because no result is stored in a static field.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCreatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareCostEntity.TrmId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrmId
		{
			// The cast to EntityField2 fails with InvalidCastException if the factory returns a
			// different type, and lets a null through unchanged.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareCostEntity.TrmUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrmUpdatedBy
		{
			// The class has no instance members, so creating an instance of it gives nothing
			// beyond the properties already reachable by type name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmUpdatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareCostEntity.TrmUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrmUpdatedOn
		{
			// Adding a field to the entity requires a new enum member and a matching getter;
			// neither is produced from the other here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmUpdatedOn);}
		}
	}
}
