/*
 * Exposes each column of the VesselPerformanceTrialLoadPointDetail entity as a static EntityField2
 * property for LLBLGen Pro query elements such as predicates, sort clauses and projections. Each
 * getter passes one member of VesselPerformanceTrialLoadPointDetailFieldIndex to
 * EntityFieldFactory.Create and casts the result. The enum member decides which field comes back,
 * not the property name or where the property sits. The class keeps no fields of its own, so there
 * is no shared state and no call order to follow, and any reuse or caching happens inside the
 * factory.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselPerformanceTrialLoadPointDetailEntity</summary>
	public class VesselPerformanceTrialLoadPointDetailFields
	{
		/// <summary>Creates a new VesselPerformanceTrialLoadPointDetailEntity.LpdDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LpdDeleted
		{
			// The explicit cast is checked at run time. If the factory returns a non-null object
			// that is not an EntityField2, reading this property throws InvalidCastException
			// instead of returning a value.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialLoadPointDetailFieldIndex.LpdDeleted);}
		}
		/// <summary>Creates a new VesselPerformanceTrialLoadPointDetailEntity.LpdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LpdId
		{
			// LpdId also appears in VesselPerformanceTrialSeaConditionDetailFields, but that
			// property passes a member of a different index enum. The two therefore resolve to
			// fields of separate entities even though they share a name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialLoadPointDetailFieldIndex.LpdId);}
		}
		/// <summary>Creates a new VesselPerformanceTrialLoadPointDetailEntity.LpdLoadNumber field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LpdLoadNumber
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialLoadPointDetailFieldIndex.LpdLoadNumber);}
		}
		/// <summary>Creates a new VesselPerformanceTrialLoadPointDetailEntity.LpdLoadPercentage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LpdLoadPercentage
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialLoadPointDetailFieldIndex.LpdLoadPercentage);}
		}
		/// <summary>Creates a new VesselPerformanceTrialLoadPointDetailEntity.LpdRunNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LpdRunNo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialLoadPointDetailFieldIndex.LpdRunNo);}
		}
		/// <summary>Creates a new VesselPerformanceTrialLoadPointDetailEntity.LpdUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LpdUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialLoadPointDetailFieldIndex.LpdUpdatedBy);}
		}
		/// <summary>Creates a new VesselPerformanceTrialLoadPointDetailEntity.LpdUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LpdUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialLoadPointDetailFieldIndex.LpdUpdatedOn);}
		}
		/// <summary>Creates a new VesselPerformanceTrialLoadPointDetailEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialLoadPointDetailFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesselPerformanceTrialLoadPointDetailEntity.VptId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VptId
		{
			// Removing or renaming VptId in the index enum makes this line fail to compile, which
			// keeps this class and the enum in step. Renaming only the property leaves the
			// resolved field unchanged.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialLoadPointDetailFieldIndex.VptId);}
		}
	}
}
