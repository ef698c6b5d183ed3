/*
 * Offers the fourteen fields of PpmVesParticRuntimeHistoryEntity as static EntityField2 properties
 * for typed query building. Each getter passes one PpmVesParticRuntimeHistoryFieldIndex member to
 * EntityFieldFactory.Create and casts the result. There is no cache or shared state, so every read
 * calls the factory and the properties can be combined freely. Several names, such as PprId and
 * PtrId, also appear on PpmVesParticRunTimeFields and are told apart only by the class used.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmVesParticRuntimeHistoryEntity</summary>
	public class PpmVesParticRuntimeHistoryFields
	{
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.MlaIdMeterCondition field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdMeterCondition
		{
			// global:: forces SD and EvraTo to resolve from the root namespace, so nested
			// declarations cannot shadow them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.MlaIdMeterCondition); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PprId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprId
		{
			// This PprId comes from PpmVesParticRuntimeHistoryFieldIndex. Comparing it with
			// PpmVesParticRunTimeFields.PprId in a predicate relates a column of this entity to a
			// column of PpmVesParticRunTimeEntity.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PprId); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PrhActAverage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhActAverage
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PrhActAverage); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PrhDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhDate
		{
			// The cast throws InvalidCastException at run time if the factory yields a field other
			// than an EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PrhDate); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PrhDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PrhDeleted); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PrhId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhId
		{
			// PrhId and the other Prh-prefixed getters each pass the member of the same name, and
			// keeping that pairing is what makes each property match its column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PrhId); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PrhRemarks field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhRemarks
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PrhRemarks); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PrhRunningHours field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhRunningHours
		{
			// PrhRunningHours and PrhTotalRunningHours are separate members. Passing the wrong one
			// would compile and quietly return the other column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PrhRunningHours); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PrhTotalMeterReading field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhTotalMeterReading
		{
			// Properties are ordered by name, so position gives no hint of index value. Only the
			// member named here picks the column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PrhTotalMeterReading); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PrhTotalRunningHours field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhTotalRunningHours
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PrhTotalRunningHours); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PrhUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhUpdatedBy
		{
			// Static getters need no instance of the class and can be called in any order.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PrhUpdatedBy); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PrhUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrhUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PrhUpdatedOn); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.PtrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// PtrId here is this entity's field, distinct from PpmVesParticRunTimeFields.PtrId
			// because it comes from a different index enum.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.PtrId); }
		}
		/// <summary>Creates a new PpmVesParticRuntimeHistoryEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Adding a field requires its PpmVesParticRuntimeHistoryFieldIndex member to exist
			// before a getter can name it.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRuntimeHistoryFieldIndex.Rowguid); }
		}
	}
}
