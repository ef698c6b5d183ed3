/*
 * Exposes the seventeen fields of PpmVesParticRunTimeEntity as static EntityField2 properties, so
 * query code can refer to them without string column names. Each getter sends one
 * PpmVesParticRunTimeFieldIndex member to EntityFieldFactory.Create and casts the result to
 * EntityField2. No result is cached and no state is shared, so properties can be read in any order
 * and each read calls the factory again. The class name spells RunTime with a capital T, unlike
 * PpmVesParticRuntimeHistoryFields, and C# matches names case-sensitively.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmVesParticRunTimeEntity</summary>
	public class PpmVesParticRunTimeFields
	{
		/// <summary>Creates a new PpmVesParticRunTimeEntity.MigratedDataSrcReferenceId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MigratedDataSrcReferenceId
		{
			// This getter and all the others use global::, so SD and EvraTo resolve from the root
			// namespace and are unaffected by nested names with the same spelling.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.MigratedDataSrcReferenceId); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PjiId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiId
		{
			// PjiId also exists on PpmTaskIntervalValueFields. The two come from different index
			// enums and so refer to columns of different entities.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PjiId); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprActAverage field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprActAverage
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprActAverage); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprDeleted); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprForecastedRunTime field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprForecastedRunTime
		{
			// The explicit cast throws InvalidCastException at run time if the factory returns a
			// type other than EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprForecastedRunTime); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprId
		{
			// PprId shares its name with PpmVesParticRuntimeHistoryFields.PprId, but this one is
			// built from PpmVesParticRunTimeFieldIndex, so it names this entity's column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprId); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprLastDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprLastDate
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprLastDate); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprLastMeterReading field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprLastMeterReading
		{
			// Properties appear in name order, not index order. Only the enum member passed
			// decides which column the field represents.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprLastMeterReading); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprLastRunTime field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprLastRunTime
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprLastRunTime); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprParentPprid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprParentPprid
		{
			// PprParentPprid and PprId are separate enum members. Swapping them here would compile
			// and silently point queries at the other column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprParentPprid); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprStartDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprStartDate
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprStartDate); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprStartRunTime field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprStartRunTime
		{
			// PprStartRunTime, PprLastRunTime and PprForecastedRunTime each pass their own member,
			// so keep every property paired with the index member of the same name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprStartRunTime); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprUpdatedBy); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PprUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PprUpdatedOn
		{
			// Being static, the getters need no instance of this class.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PprUpdatedOn); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.PtrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// PtrId appears on the history Fields class too, so the qualifying class decides which
			// entity's field is returned.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.PtrId); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new PpmVesParticRunTimeEntity.VesId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// A new field needs its PpmVesParticRunTimeFieldIndex member declared first, because a
			// getter can only name enum members that already exist.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesParticRunTimeFieldIndex.VesId); }
		}
	}
}
