/*
 * Gives static access to EntityField2 instances for BudgetCrwAssumpTravelAirFareDetEntity. Each is
 * built by passing a BudgetCrwAssumpTravelAirFareDetFieldIndex member to EntityFieldFactory.Create
 * and casting the result. Nothing is cached or shared between the properties, so they can be read
 * in any order. The TrdId and BtaId names recur in the air fare cost and port agency cost field
 * classes, where each is bound to a different enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpTravelAirFareDetEntity</summary>
	public class BudgetCrwAssumpTravelAirFareDetFields
	{
		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareDetEntity.BtaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtaId
		{
			// BtaId is also exposed by BudgetCrwAssumpTravelPortAgencyCostFields, but the two
			// getters pass members of different index enums.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareDetFieldIndex.BtaId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareDetEntity.NatId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId
		{
			// Only this class in the namespace exposes NatId, resolved through the air fare detail
			// index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareDetFieldIndex.NatId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareDetEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// The enum member alone selects the field; the property name plays no part in the
			// lookup.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareDetFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareDetEntity.TrdCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrdCreatedBy
		{
			// Returns a query field, not the recorded creator of any row.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdCreatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareDetEntity.TrdCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrdCreatedOn
		{
			// A null from the factory passes through the explicit cast, while any object that is
			// not an EntityField2 makes it throw.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdCreatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareDetEntity.TrdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrdId
		{
			// TrdId in BudgetCrwAssumpTravelAirFareCostFields is built from a different enum, so
			// take each from its own class when relating the two entities in a query.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareDetEntity.TrdUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrdUpdatedBy
		{
			// Like every getter here, it performs no validation and has no side effects of its
			// own.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdUpdatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelAirFareDetEntity.TrdUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrdUpdatedOn
		{
			// Properties are listed alphabetically, but position has no effect because each one
			// names its enum member directly.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdUpdatedOn);}
		}
	}
}
