using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewRanksSeagullEntity</summary>
	public class CrewRanksSeagullFields
	{
		/// <summary>Creates a new CrewRanksSeagullEntity.CrsActive field instance</summary>
		public static EntityField2 CrsActive
		{
			// The index comes from CrewRanksSeagullFieldIndex. Every getter in this class is bound
			// to that entity alone.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRanksSeagullFieldIndex.CrsActive);}
		}
		/// <summary>Creates a new CrewRanksSeagullEntity.CrsCreatedBy field instance</summary>
		public static EntityField2 CrsCreatedBy
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRanksSeagullFieldIndex.CrsCreatedBy);}
		}
		/// <summary>Creates a new CrewRanksSeagullEntity.CrsCreatedOn field instance</summary>
		public static EntityField2 CrsCreatedOn
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRanksSeagullFieldIndex.CrsCreatedOn);}
		}
		/// <summary>Creates a new CrewRanksSeagullEntity.CrsId field instance</summary>
		public static EntityField2 CrsId
		{
			// CrewRankFields also exposes a CrsId for the rank entity. Pair the two classes when
			// joining, rather than using one field twice.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRanksSeagullFieldIndex.CrsId);}
		}
		/// <summary>Creates a new CrewRanksSeagullEntity.CrsUpdatedBy field instance</summary>
		public static EntityField2 CrsUpdatedBy
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRanksSeagullFieldIndex.CrsUpdatedBy);}
		}
		/// <summary>Creates a new CrewRanksSeagullEntity.CrsUpdatedOn field instance</summary>
		public static EntityField2 CrsUpdatedOn
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRanksSeagullFieldIndex.CrsUpdatedOn);}
		}
		/// <summary>Creates a new CrewRanksSeagullEntity.CrsURankId field instance</summary>
		public static EntityField2 CrsURankId
		{
			// The cast assumes the factory returns an EntityField2 for this index, and it fails at
			// runtime otherwise.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRanksSeagullFieldIndex.CrsURankId);}
		}
		/// <summary>Creates a new CrewRanksSeagullEntity.CrsVRankName field instance</summary>
		public static EntityField2 CrsVRankName
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRanksSeagullFieldIndex.CrsVRankName);}
		}
		/// <summary>Creates a new CrewRanksSeagullEntity.CrsVRankShort field instance</summary>
		public static EntityField2 CrsVRankShort
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRanksSeagullFieldIndex.CrsVRankShort);}
		}
		/// <summary>Creates a new CrewRanksSeagullEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// A new instance is created per call. This Rowguid belongs to this entity only.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRanksSeagullFieldIndex.Rowguid);}
		}
	}
}
