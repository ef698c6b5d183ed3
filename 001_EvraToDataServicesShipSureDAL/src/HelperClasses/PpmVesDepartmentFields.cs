/*
 * Provides the eight fields of PpmVesDepartmentEntity as static EntityField2 properties for typed
 * query building. Each getter passes its PpmVesDepartmentFieldIndex member to
 * EntityFieldFactory.Create and casts the result. Nothing is stored between calls, so each read
 * makes a new factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmVesDepartmentEntity</summary>
	public class PpmVesDepartmentFields
	{
		/// <summary>Creates a new PpmVesDepartmentEntity.PvdDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvdDeleted
		{
			// The cast fails with InvalidCastException at run time if the factory returns a field
			// of another type.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesDepartmentFieldIndex.PvdDeleted); }
		}
		/// <summary>Creates a new PpmVesDepartmentEntity.PvdId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvdId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesDepartmentFieldIndex.PvdId); }
		}
		/// <summary>Creates a new PpmVesDepartmentEntity.PvdName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvdName
		{
			// Each getter must pass the enum member with its own name. Pointing PvdName at
			// PvdShortCode, for example, would compile but return the wrong column.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesDepartmentFieldIndex.PvdName); }
		}
		/// <summary>Creates a new PpmVesDepartmentEntity.PvdShortCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvdShortCode
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesDepartmentFieldIndex.PvdShortCode); }
		}
		/// <summary>Creates a new PpmVesDepartmentEntity.PvdUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvdUpdatedBy
		{
			// Being static, these getters need no instance and can be called in any order.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesDepartmentFieldIndex.PvdUpdatedBy); }
		}
		/// <summary>Creates a new PpmVesDepartmentEntity.PvdUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PvdUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesDepartmentFieldIndex.PvdUpdatedOn); }
		}
		/// <summary>Creates a new PpmVesDepartmentEntity.RnkId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// RnkId is also a property of PpmTaskMappedRankFields. The class prefix, through its
			// own index enum, decides which entity's column is meant.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesDepartmentFieldIndex.RnkId); }
		}
		/// <summary>Creates a new PpmVesDepartmentEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// global:: makes the SD and EvraTo lookups start at the root namespace, so nested
			// names cannot shadow them.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmVesDepartmentFieldIndex.Rowguid); }
		}
	}
}
