/*
 * Gives query code typed access to the ten fields of PpmTaskIntervalValueEntity, with one static
 * EntityField2 property per field. Each getter passes its own PpmTaskIntervalValueFieldIndex
 * member to EntityFieldFactory.Create and casts the returned object. The class keeps no state and
 * caches nothing, so reading a property twice calls the factory twice. Properties are listed by
 * name, so the enum member, not the position, picks the column.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmTaskIntervalValueEntity</summary>
	public class PpmTaskIntervalValueFields
	{
		/// <summary>Creates a new PpmTaskIntervalValueEntity.PjiId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PjiId
		{
			// PjiId here comes from this entity's index enum. A property with the same name on
			// another Fields class points at that entity's column instead.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskIntervalValueFieldIndex.PjiId); }
		}
		/// <summary>Creates a new PpmTaskIntervalValueEntity.PstId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			// PstId also appears on PpmTaskCategoryFields and PpmTaskMappedRankFields, each built
			// from its own enum, so the class prefix decides which entity a filter refers to.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskIntervalValueFieldIndex.PstId); }
		}
		/// <summary>Creates a new PpmTaskIntervalValueEntity.PtvDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskIntervalValueFieldIndex.PtvDeleted); }
		}
		/// <summary>Creates a new PpmTaskIntervalValueEntity.PtvDescription field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvDescription
		{
			// The cast to EntityField2 fails with InvalidCastException at run time if the factory
			// hands back another field type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskIntervalValueFieldIndex.PtvDescription); }
		}
		/// <summary>Creates a new PpmTaskIntervalValueEntity.PtvId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskIntervalValueFieldIndex.PtvId); }
		}
		/// <summary>Creates a new PpmTaskIntervalValueEntity.PtvIntervalToValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvIntervalToValue
		{
			// PtvIntervalToValue and PtvIntervalValue differ only by the inserted To. Each must
			// keep passing its own enum member, or callers would silently read the other column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskIntervalValueFieldIndex.PtvIntervalToValue); }
		}
		/// <summary>Creates a new PpmTaskIntervalValueEntity.PtvIntervalValue field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvIntervalValue
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskIntervalValueFieldIndex.PtvIntervalValue); }
		}
		/// <summary>Creates a new PpmTaskIntervalValueEntity.PtvUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvUpdatedBy
		{
			// Keep the property and its enum member in step. Pointing PtvUpdatedBy at another
			// index value compiles, but it returns the wrong column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskIntervalValueFieldIndex.PtvUpdatedBy); }
		}
		/// <summary>Creates a new PpmTaskIntervalValueEntity.PtvUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtvUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskIntervalValueFieldIndex.PtvUpdatedOn); }
		}
		/// <summary>Creates a new PpmTaskIntervalValueEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Every getter is fully qualified with global::, so names such as SD or EvraTo
			// declared inside this namespace cannot shadow the library or factory types.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskIntervalValueFieldIndex.Rowguid); }
		}
	}
}
