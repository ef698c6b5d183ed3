using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectReportWorkOrderRank. </summary>
	public class HotelDefectReportWorkOrderRankRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectReportWorkOrderRankRelations()
		{
		}

		/// <summary>Gets all relations of the HotelDefectReportWorkOrderRankEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order in this list only follows the property order; nothing shown here depends on
			// it.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(CrewRankEntityUsingRnkId);
			relations.Add(HotelDefectReportWorkOrderEntityUsingHrwId);

			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectReportWorkOrderRankEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: HotelDefectReportWorkOrderRank.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// Same join as in the mapped-rank relations, but built from this entity's own
				// RnkId field, so the two are not interchangeable.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, HotelDefectReportWorkOrderRankFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderRankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectReportWorkOrderRankEntity and HotelDefectReportWorkOrderEntity over the m:1 relation they have, using the relation between the fields: HotelDefectReportWorkOrderRank.HrwId - HotelDefectReportWorkOrder.HrwId</summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingHrwId
		{
			get
			{
				// Rank rows belong to a report work order through HrwId, the same key that
				// parts-used rows use.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "HotelDefectReportWorkOrder", false);
				relation.AddEntityFieldPair(HotelDefectReportWorkOrderFields.HrwId, HotelDefectReportWorkOrderRankFields.HrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderRankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation implementation for building subType relations for the current entity, directed towards the subTypeName entity using the (sub)type entity's name subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the subType entity.</param>
		/// <returns>IEntityRelation implementation or null if the given subTypeEntityName doesn't represent a subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; HotelDefectReportWorkOrderRank has no subtypes.
			return null;
		}

		/// <summary>Returns the super-type relation object related to this entity, or null if this entity isn't a subtype.</summary>
		/// <returns>IEntityRelation instance or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticHotelDefectReportWorkOrderRankRelations
	{
		/// <summary>
		/// Built once on first use and reused internally for syncing; they are never changed after
		/// creation.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new HotelDefectReportWorkOrderRankRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation HotelDefectReportWorkOrderEntityUsingHrwIdStatic = new HotelDefectReportWorkOrderRankRelations().HotelDefectReportWorkOrderEntityUsingHrwId;

		/// <summary>CTor</summary>
		static StaticHotelDefectReportWorkOrderRankRelations()
		{
		}
	}
}
