using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewRankEntity</summary>
	public class CrewRankFields
	{
		/// <summary>Creates a new CrewRankEntity.CcaId field instance</summary>
		public static EntityField2 CcaId
		{
			// This is CrewRankEntity's own CcaId, distinct from CrewRankCategoryFields.CcaId. A
			// join between the two entities needs one field from each class.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.CcaId);}
		}
		/// <summary>Creates a new CrewRankEntity.CrsId field instance</summary>
		public static EntityField2 CrsId
		{
			// CrsId is also exposed by CrewRanksSeagullFields for that entity. Use this one only
			// for predicates on the rank entity.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.CrsId);}
		}
		/// <summary>Creates a new CrewRankEntity.DepId field instance</summary>
		public static EntityField2 DepId
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.DepId);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkActive field instance</summary>
		public static EntityField2 RnkActive
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkActive);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkDescription field instance</summary>
		public static EntityField2 RnkDescription
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkDescription);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkEquivalentRank field instance</summary>
		public static EntityField2 RnkEquivalentRank
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkEquivalentRank);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkFamily field instance</summary>
		public static EntityField2 RnkFamily
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkFamily);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			// RnkId also appears in CrewRankGroupRankFields, where it belongs to the group-rank
			// entity. The two are separate fields even though the name is the same.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkId);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkIdOneDown field instance</summary>
		public static EntityField2 RnkIdOneDown
		{
			// RnkIdOneDown and RnkIdOneUp are separate columns from RnkId. A filter on one of them
			// never matches rows through the others.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkIdOneDown);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkIdOneUp field instance</summary>
		public static EntityField2 RnkIdOneUp
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkIdOneUp);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkIsHod field instance</summary>
		public static EntityField2 RnkIsHod
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkIsHod);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkNid field instance</summary>
		public static EntityField2 RnkNid
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkNid);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkPromoteToRange field instance</summary>
		public static EntityField2 RnkPromoteToRange
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkPromoteToRange);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkRecruitmentId field instance</summary>
		public static EntityField2 RnkRecruitmentId
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkRecruitmentId);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkSequenceNumber field instance</summary>
		public static EntityField2 RnkSequenceNumber
		{
			// Each call yields a new instance. Building a sort clause and a filter from two calls
			// gives two independent objects.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkSequenceNumber);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkShortCode field instance</summary>
		public static EntityField2 RnkShortCode
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkShortCode);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkShortName field instance</summary>
		public static EntityField2 RnkShortName
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkShortName);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkTrainee field instance</summary>
		public static EntityField2 RnkTrainee
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkTrainee);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkUpdatedBy field instance</summary>
		public static EntityField2 RnkUpdatedBy
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkUpdatedBy);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkUpdatedOn field instance</summary>
		public static EntityField2 RnkUpdatedOn
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkUpdatedOn);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkValidApplicant field instance</summary>
		public static EntityField2 RnkValidApplicant
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkValidApplicant);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkValidAppraiser field instance</summary>
		public static EntityField2 RnkValidAppraiser
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkValidAppraiser);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkValidSupn field instance</summary>
		public static EntityField2 RnkValidSupn
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkValidSupn);}
		}
		/// <summary>Creates a new CrewRankEntity.RnkWatchKeeping field instance</summary>
		public static EntityField2 RnkWatchKeeping
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.RnkWatchKeeping);}
		}
		/// <summary>Creates a new CrewRankEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			// The getter is bound to CrewRankFieldIndex. A copied line that kept another entity's
			// enum would silently point at that entity's table.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new CrewRankEntity.VggId field instance</summary>
		public static EntityField2 VggId
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankFieldIndex.VggId);}
		}
	}
}
