using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectTaskBreakDown. </summary>
	public class HotelDefectTaskBreakDownRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="HotelDefectTaskBreakDownRelations"/> class.</summary>
		public HotelDefectTaskBreakDownRelations()
		{
		}

		#endregion

		#region Class Property Declarations

		/// <summary>Returns all IEntityRelation objects, with which HotelDefectTaskBreakDownEntity can have a relationship.</summary>
		/// <returns>the set of all relations for the entity</returns>
		public virtual List<IEntityRelation> GetAllRelations() { return new List<IEntityRelation>() { CrewPersonalDetailEntityUsingCrwId, CrewRankEntityUsingRnkId, HotelDefectWorkOrderEntityUsingHdwId, CrewPersonalDetailsTempEntityUsingCrwIdTp}	; }


		/// <summary>Returns an <see cref="IEntityRelation"/> object, which targets related entities of the type 'CrewPersonalDetail' </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			// Each read creates a new relation. The static class below keeps one shared instance
			// per relation.
			get
			{
				// Many task rows can refer to the same crew member.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrwId links to CrewPersonalDetail. A separate field, CrwIdTp, links to
				// CrewPersonalDetailsTemp, so a task can be tied to either table through its own
				// column.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, HotelDefectTaskBreakDownFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectTaskBreakDownEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an <see cref="IEntityRelation"/> object, which targets related entities of the type 'CrewRank' </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// Many task rows can share one rank.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				// The rank key comes first as the primary-key side, and the task's RnkId is the
				// foreign key.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, HotelDefectTaskBreakDownFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectTaskBreakDownEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an <see cref="IEntityRelation"/> object, which targets related entities of the type 'HotelDefectWorkOrder' </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHdwId
		{
			get
			{
				// Task breakdown rows hang off one hotel defect work order through HdwId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "HotelDefectWorkOrder", false);
				relation.AddEntityFieldPair(HotelDefectWorkOrderFields.HdwId, HotelDefectTaskBreakDownFields.HdwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectTaskBreakDownEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an <see cref="IEntityRelation"/> object, which targets related entities of the type 'CrewPersonalDetailsTemp' </summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTp
		{
			get
			{
				// This relation targets the temporary crew details entity, not CrewPersonalDetail.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetailsTemp", false);
				// The key field of the temporary table is CrwIdTp, and it is matched against the
				// task's own CrwIdTp.
				relation.AddEntityFieldPair(CrewPersonalDetailsTempFields.CrwIdTp, HotelDefectTaskBreakDownFields.CrwIdTp);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectTaskBreakDownEntity", true);
				return relation;
			}
		}

		#region Included code

		#endregion
		#endregion

		/// <summary>Returns the <see cref="IEntityRelation"/> object which, when walked, will make it possible to get an instance of the sub-type: 'subTypeEntityName'.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>
		/// When the sub type can be related to TargetType, the relation object is populated and returned, otherwise null
		/// </returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There is no inheritance hierarchy, so this is always null.
			return null;
		}

		/// <summary>Returns the <see cref="IEntityRelation"/> object which, when walked, will make it possible to get the SuperType entity.</summary>
		/// <returns>
		/// When the SuperType can be related to TargetType, the relation object is populated and returned, otherwise null
		/// </returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectTaskBreakDownRelations
	{
		/// <summary>
		/// One instance per relation, created when the class is first used and reused by sync code
		/// afterwards.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new HotelDefectTaskBreakDownRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new HotelDefectTaskBreakDownRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdStatic = new HotelDefectTaskBreakDownRelations().HotelDefectWorkOrderEntityUsingHdwId;
		internal static readonly IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpStatic = new HotelDefectTaskBreakDownRelations().CrewPersonalDetailsTempEntityUsingCrwIdTp;

		/// <summary>CTor</summary>
		static StaticHotelDefectTaskBreakDownRelations()
		{
		}
	}
}
