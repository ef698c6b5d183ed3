using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewPromotionStatusEntity</summary>
	public class CrewPromotionStatusFields
	{
		/// <summary>Creates a new CrewPromotionStatusEntity.CpsActive field instance</summary>
		public static EntityField2 CpsActive
		{
			// Each access builds a new field object through the factory, so aliases or expressions
			// set on one instance never leak into another query. Keep this as a getter, because a
			// cached static would share that state between callers.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.CpsActive);}
		}
		/// <summary>Creates a new CrewPromotionStatusEntity.CpsCancelled field instance</summary>
		public static EntityField2 CpsCancelled
		{
			// The cast assumes the factory returns an EntityField2 for this index, and it throws
			// InvalidCastException if it does not.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.CpsCancelled);}
		}
		/// <summary>Creates a new CrewPromotionStatusEntity.CpsCreatedBy field instance</summary>
		public static EntityField2 CpsCreatedBy
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.CpsCreatedBy);}
		}
		/// <summary>Creates a new CrewPromotionStatusEntity.CpsCreatedOn field instance</summary>
		public static EntityField2 CpsCreatedOn
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.CpsCreatedOn);}
		}
		/// <summary>Creates a new CrewPromotionStatusEntity.CpsDefaultSearch field instance</summary>
		public static EntityField2 CpsDefaultSearch
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.CpsDefaultSearch);}
		}
		/// <summary>Creates a new CrewPromotionStatusEntity.CpsDesc field instance</summary>
		public static EntityField2 CpsDesc
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.CpsDesc);}
		}
		/// <summary>Creates a new CrewPromotionStatusEntity.CpsExcluded field instance</summary>
		public static EntityField2 CpsExcluded
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.CpsExcluded);}
		}
		/// <summary>Creates a new CrewPromotionStatusEntity.CpsId field instance</summary>
		public static EntityField2 CpsId
		{
			// The global:: prefix makes the index enum resolve from the root namespace, not from
			// the HelperClasses namespace this class sits in.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.CpsId);}
		}
		/// <summary>Creates a new CrewPromotionStatusEntity.CpsUpdatedBy field instance</summary>
		public static EntityField2 CpsUpdatedBy
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.CpsUpdatedBy);}
		}
		/// <summary>Creates a new CrewPromotionStatusEntity.CpsUpdatedOn field instance</summary>
		public static EntityField2 CpsUpdatedOn
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.CpsUpdatedOn);}
		}
		/// <summary>Creates a new CrewPromotionStatusEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// Rowguid exists in every class here, but each one is bound to its own entity's index
			// enum. Use the Rowguid of the entity being filtered, or the predicate will target
			// another table.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewPromotionStatusFieldIndex.Rowguid);}
		}
	}
}
