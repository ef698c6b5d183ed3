using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewRankGroupEntity</summary>
	public class CrewRankGroupFields
	{
		/// <summary>Creates a new CrewRankGroupEntity.RgsActive field instance</summary>
		public static EntityField2 RgsActive
		{
			// The index comes from CrewRankGroupFieldIndex. Group fields and group-rank fields
			// come from different enums, even where the names match.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupFieldIndex.RgsActive);}
		}
		/// <summary>Creates a new CrewRankGroupEntity.RgsId field instance</summary>
		public static EntityField2 RgsId
		{
			// CrewRankGroupRankFields.RgsId is a distinct field on the group-rank entity. Use this
			// one for predicates on the group itself.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupFieldIndex.RgsId);}
		}
		/// <summary>Creates a new CrewRankGroupEntity.RgsName field instance</summary>
		public static EntityField2 RgsName
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupFieldIndex.RgsName);}
		}
		/// <summary>Creates a new CrewRankGroupEntity.RgsSystemGroup field instance</summary>
		public static EntityField2 RgsSystemGroup
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupFieldIndex.RgsSystemGroup);}
		}
		/// <summary>Creates a new CrewRankGroupEntity.RgsUpdatedBy field instance</summary>
		public static EntityField2 RgsUpdatedBy
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupFieldIndex.RgsUpdatedBy);}
		}
		/// <summary>Creates a new CrewRankGroupEntity.RgsUpdatedOn field instance</summary>
		public static EntityField2 RgsUpdatedOn
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupFieldIndex.RgsUpdatedOn);}
		}
		/// <summary>Creates a new CrewRankGroupEntity.RgsUsrId field instance</summary>
		public static EntityField2 RgsUsrId
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupFieldIndex.RgsUsrId);}
		}
		/// <summary>Creates a new CrewRankGroupEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// A new instance is returned per access, so per-query aliasing on it stays local to
			// that query.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupFieldIndex.Rowguid);}
		}
	}
}
