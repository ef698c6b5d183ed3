/*
 * Maps each field of BudgetCrwAssumpTravelPortAgencyCostEntity to a static property that returns
 * an LLBLGen Pro EntityField2. Each getter sends a BudgetCrwAssumpTravelPortAgencyCostFieldIndex
 * member to EntityFieldFactory.Create and casts the result, with no caching or shared state. With
 * thirteen properties it is the largest class in this set. It repeats the BtaId, CtsId and TrhId
 * names seen in other field classes, each of which passes its own entity's index enum.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity BudgetCrwAssumpTravelPortAgencyCostEntity</summary>
	public class BudgetCrwAssumpTravelPortAgencyCostFields
	{
		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.BtaId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BtaId
		{
			// BtaId is also exposed by BudgetCrwAssumpTravelAirFareDetFields, where it is built
			// from that entity's index instead.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.BtaId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.CtsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtsId
		{
			// The CtsId in BudgetCrwAssumpTravelAirFareCostFields passes a different enum, so each
			// class's CtsId must be taken from that class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.CtsId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.PacCost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacCost
		{
			// Yields the descriptor for PacCost only; no amount is read or calculated here.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCost);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.PacCreatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacCreatedBy
		{
			// The enum argument alone picks the field, so copying this line for a new property
			// without changing the index would return PacCreatedBy again.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCreatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.PacCreatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacCreatedOn
		{
			// A null from the factory survives the explicit cast, while an object of another type
			// makes it throw InvalidCastException.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacCreatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.PacId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacId
		{
			// Nothing caches this result, so reading PacId twice calls the factory twice.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacId);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.PacRemark field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacRemark
		{
			// Returns the field, not any row's remark text.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacRemark);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.PacScope field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacScope
		{
			// Like every getter in this class, it is static, takes no input and performs no
			// checks.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacScope);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.PacUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacUpdatedBy
		{
			// Alphabetical placement has no effect on lookup; only the PacUpdatedBy enum member
			// matters.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacUpdatedBy);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.PacUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PacUpdatedOn
		{
			// Errors from field creation surface from EntityFieldFactory.Create unchanged, since
			// the getter has no handling.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.PacUpdatedOn);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Each entity field class in this namespace has its own Rowguid property, bound to its
			// own index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.TpsShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TpsShortCode
		{
			// TpsShortCode is the only property in this namespace with the Tps prefix, yet it
			// still resolves through the port agency cost index.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.TpsShortCode);}
		}

		/// <summary>Creates a new BudgetCrwAssumpTravelPortAgencyCostEntity.TrhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrhId
		{
			// Resolved through the port agency cost enum, unlike
			// BudgetCrwAssumpTravelHdrFields.TrhId, which uses the travel header enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(BudgetCrwAssumpTravelPortAgencyCostFieldIndex.TrhId);}
		}
	}
}
