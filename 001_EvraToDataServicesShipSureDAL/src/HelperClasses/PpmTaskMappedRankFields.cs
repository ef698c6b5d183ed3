/*
 * Lists the thirteen fields of PpmTaskMappedRankEntity as static EntityField2 properties for
 * building typed queries against that entity. Each getter forwards one PpmTaskMappedRankFieldIndex
 * member to EntityFieldFactory.Create and casts the result. There is no caching or shared state,
 * so every read makes its own factory call, and the properties can be used in any order or
 * combination.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PpmTaskMappedRankEntity</summary>
	public class PpmTaskMappedRankFields
	{
		/// <summary>Creates a new PpmTaskMappedRankEntity.CurId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId
		{
			// The class is the only part of the name that ties CurId to this entity. Because the
			// properties are static, callers write PpmTaskMappedRankFields.CurId.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.CurId); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.JalIdShoreStaffType field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JalIdShoreStaffType
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.JalIdShoreStaffType); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.PstId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId
		{
			// PstId here and PpmTaskIntervalValueFields.PstId come from different index enums.
			// Comparing the two in a predicate therefore relates columns of two entities rather
			// than one.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.PstId); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.RnkId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
		{
			// RnkId also exists on PpmVesDepartmentFields, but this getter always passes
			// PpmTaskMappedRankFieldIndex.RnkId.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.RnkId); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.Rowguid); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.TmrCost field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrCost
		{
			// Properties are ordered by name, so a property's position in the class says nothing
			// about its enum value. Only the named member passed here picks TmrCost.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.TmrCost); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.TmrDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.TmrDeleted); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.TmrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrId
		{
			// A different enum member typed here would compile and silently return another column,
			// so each property must stay paired with the index member of the same name.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.TmrId); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.TmrManHours field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrManHours
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.TmrManHours); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.TmrShoreStaffRemark field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrShoreStaffRemark
		{
			// The explicit cast throws InvalidCastException at run time if the factory produces
			// something other than an EntityField2.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.TmrShoreStaffRemark); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.TmrThirdPartyPosition field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrThirdPartyPosition
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.TmrThirdPartyPosition); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.TmrUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrUpdatedBy
		{
			// global:: anchors SD and EvraTo at the root namespace, so a nested type with the same
			// name cannot redirect these references.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.TmrUpdatedBy); }
		}
		/// <summary>Creates a new PpmTaskMappedRankEntity.TmrUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TmrUpdatedOn
		{
			// A getter can only name a member that PpmTaskMappedRankFieldIndex already declares,
			// so a new field needs its enum member before a property like this one can be added.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(PpmTaskMappedRankFieldIndex.TmrUpdatedOn); }
		}
	}
}
