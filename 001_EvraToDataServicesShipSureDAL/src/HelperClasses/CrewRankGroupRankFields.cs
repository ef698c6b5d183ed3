using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrewRankGroupRankEntity</summary>
	public class CrewRankGroupRankFields
	{
		/// <summary>Creates a new CrewRankGroupRankEntity.RgrId field instance</summary>
		public static EntityField2 RgrId
		{
			// The index comes from CrewRankGroupRankFieldIndex, so every field in this class
			// targets the group-rank entity only.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupRankFieldIndex.RgrId);}
		}
		/// <summary>Creates a new CrewRankGroupRankEntity.RgrUpdatedBy field instance</summary>
		public static EntityField2 RgrUpdatedBy
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupRankFieldIndex.RgrUpdatedBy);}
		}
		/// <summary>Creates a new CrewRankGroupRankEntity.RgrUpdatedOn field instance</summary>
		public static EntityField2 RgrUpdatedOn
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupRankFieldIndex.RgrUpdatedOn);}
		}
		/// <summary>Creates a new CrewRankGroupRankEntity.RgsId field instance</summary>
		public static EntityField2 RgsId
		{
			// This RgsId is the group-rank entity's own column. Relating it to a group needs
			// CrewRankGroupFields.RgsId on the other side.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupRankFieldIndex.RgsId);}
		}
		/// <summary>Creates a new CrewRankGroupRankEntity.RnkId field instance</summary>
		public static EntityField2 RnkId
		{
			// This RnkId is the group-rank entity's own column. Relating it to a rank needs
			// CrewRankFields.RnkId on the other side.
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupRankFieldIndex.RnkId);}
		}
		/// <summary>Creates a new CrewRankGroupRankEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get {return (EntityField2)EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.CrewRankGroupRankFieldIndex.Rowguid);}
		}
	}
}
