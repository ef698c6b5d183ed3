/*
 * Supplies static EntityField2 accessors for the VesselPerformanceTrialSeaConditionDetail entity,
 * so LLBLGen Pro predicates, sorters and projections can name its fields in typed code. Every
 * property reads through EntityFieldFactory.Create with a member of
 * VesselPerformanceTrialSeaConditionDetailFieldIndex and casts the outcome. Nothing is stored on
 * the class, so what repeated reads return depends on the factory alone. No property depends on
 * another, and the class declares no instance members.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselPerformanceTrialSeaConditionDetailEntity</summary>
	public class VesselPerformanceTrialSeaConditionDetailFields
	{
		/// <summary>Creates a new VesselPerformanceTrialSeaConditionDetailEntity.LpdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LpdId
		{
			// This has the same name as the LpdId accessor in
			// VesselPerformanceTrialLoadPointDetailFields but is bound to
			// VesselPerformanceTrialSeaConditionDetailFieldIndex.LpdId. Using one class's accessor
			// in a query over the other entity names a field of a different entity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialSeaConditionDetailFieldIndex.LpdId);}
		}
		/// <summary>Creates a new VesselPerformanceTrialSeaConditionDetailEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialSeaConditionDetailFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesselPerformanceTrialSeaConditionDetailEntity.TalIdSeaConditionLookup field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TalIdSeaConditionLookup
		{
			// TalIdSeaConditionLookup and TalIdSeaConditionName below are looked up through
			// separate enum members, each with its own accessor. A query must pick the one it
			// means, because choosing the other still compiles.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialSeaConditionDetailFieldIndex.TalIdSeaConditionLookup);}
		}
		/// <summary>Creates a new VesselPerformanceTrialSeaConditionDetailEntity.TalIdSeaConditionName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TalIdSeaConditionName
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialSeaConditionDetailFieldIndex.TalIdSeaConditionName);}
		}
		/// <summary>Creates a new VesselPerformanceTrialSeaConditionDetailEntity.TscDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TscDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialSeaConditionDetailFieldIndex.TscDeleted);}
		}
		/// <summary>Creates a new VesselPerformanceTrialSeaConditionDetailEntity.TscId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TscId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialSeaConditionDetailFieldIndex.TscId);}
		}
		/// <summary>Creates a new VesselPerformanceTrialSeaConditionDetailEntity.TscSeaConditionValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TscSeaConditionValue
		{
			// Because this is a static property rather than a method, it reads like a field yet
			// runs the factory on every access. Keep the result in a local when one object must
			// carry settings made on it, such as an alias, since a second read may yield a
			// different object depending on the factory.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialSeaConditionDetailFieldIndex.TscSeaConditionValue);}
		}
		/// <summary>Creates a new VesselPerformanceTrialSeaConditionDetailEntity.TscUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TscUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialSeaConditionDetailFieldIndex.TscUpdatedBy);}
		}
		/// <summary>Creates a new VesselPerformanceTrialSeaConditionDetailEntity.TscUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TscUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselPerformanceTrialSeaConditionDetailFieldIndex.TscUpdatedOn);}
		}
	}
}
