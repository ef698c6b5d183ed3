using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: HotelDefectMappedRank. </summary>
	public class HotelDefectMappedRankRelations
	{
		/// <summary>CTor</summary>
		public HotelDefectMappedRankRelations()
		{
		}

		/// <summary>Gets all relations of the HotelDefectMappedRankEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds both m:1 relations of this mapping row: one to the rank and one to
			// the work order.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(CrewRankEntityUsingRnkId);
			relations.Add(HotelDefectWorkOrderEntityUsingHdwId);

			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectMappedRankEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: HotelDefectMappedRank.RnkId - CrewRank.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// Navigator name "CrewRank" is also used by HotelDefectReportWorkOrderRank; names
				// only need to be unique within one entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				// CrewRank holds the primary key, so its field is added first and the mapped rank
				// is the FK side.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, HotelDefectMappedRankFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectMappedRankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between HotelDefectMappedRankEntity and HotelDefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields: HotelDefectMappedRank.HdwId - HotelDefectWorkOrder.HdwId</summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingHdwId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "HotelDefectWorkOrder", false);
				// The mapped rank is attached to a work order through HdwId, while jobs reach work
				// orders through HjbId, so the two relations cannot be used in place of each
				// other.
				relation.AddEntityFieldPair(HotelDefectWorkOrderFields.HdwId, HotelDefectMappedRankFields.HdwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectMappedRankEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation implementation for building subType relations for the current entity, directed towards the subTypeName entity using the (sub)type entity's name subTypeEntityName.</summary>
		/// <param name="subTypeEntityName">Name of the subType entity.</param>
		/// <returns>IEntityRelation implementation or null if the given subTypeEntityName doesn't represent a subtype.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the result is null for any name, including null or
			// empty.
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
	internal static class StaticHotelDefectMappedRankRelations
	{
		/// <summary>
		/// These shared instances are created during static initialisation; any failure in the
		/// field or inheritance lookups would surface as a type-initialisation error here.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new HotelDefectMappedRankRelations().CrewRankEntityUsingRnkId;
		internal static readonly IEntityRelation HotelDefectWorkOrderEntityUsingHdwIdStatic = new HotelDefectMappedRankRelations().HotelDefectWorkOrderEntityUsingHdwId;

		/// <summary>CTor</summary>
		static StaticHotelDefectMappedRankRelations()
		{
		}
	}
}
