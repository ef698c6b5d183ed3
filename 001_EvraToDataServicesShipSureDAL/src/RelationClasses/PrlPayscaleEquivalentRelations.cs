using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PrlPayscaleEquivalent. </summary>
	public class PrlPayscaleEquivalentRelations
	{
		/// <summary>CTor</summary>
		public PrlPayscaleEquivalentRelations()
		{
		}

		/// <summary>Gets all relations of the PrlPayscaleEquivalentEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on each call. Callers may change the
			// result without touching any shared state, but repeated calls allocate again.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// Both CrewRank relations are included. A prefetch over this entity can follow either
			// the core rank or the equivalent rank independently.
			relations.Add(this.CrewRankEntityUsingRnkIdCore);
			relations.Add(this.CrewRankEntityUsingRnkIdEquivalent);
			relations.Add(this.PrlPayscaleHeaderEntityUsingPhaId);
			return relations;
		}


		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleEquivalentEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - PrlPayscaleEquivalent.RnkIdCore</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdCore
		{
			get
			{
				// The third argument is false because the start entity, PrlPayscaleEquivalent,
				// sits on the foreign key side of this m:1 link. "CrewRank" is the mapped field
				// that the related rank is exposed under.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);

				// The pair is always given primary key first, then foreign key: CrewRank.RnkId is
				// matched against PrlPayscaleEquivalent.RnkIdCore.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, PrlPayscaleEquivalentFields.RnkIdCore);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleEquivalentEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleEquivalentEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - PrlPayscaleEquivalent.RnkIdEquivalent</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdEquivalent
		{
			get
			{
				// "CrewRank1" gives this second link to the same CrewRank entity a distinct mapped
				// field name. It must not clash with "CrewRank" in the core-rank relation, or the
				// two related ranks could not be told apart.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank1", false);

				// Same primary key as the core-rank relation, but joined on RnkIdEquivalent. An
				// equivalent row therefore names two ranks, and they may be the same rank or
				// different ones.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, PrlPayscaleEquivalentFields.RnkIdEquivalent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleEquivalentEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrlPayscaleEquivalentEntity and PrlPayscaleHeaderEntity over the m:1 relation they have, using the relation between the fields: PrlPayscaleHeader.PhaId - PrlPayscaleEquivalent.PhaId</summary>
		public virtual IEntityRelation PrlPayscaleHeaderEntityUsingPhaId
		{
			get
			{
				// This is the m:1 side of the header's 1:n "PrlPayscaleEquivalents" relation. Both
				// must keep using PhaId on each side to stay consistent.
				IEntityRelation relation =  new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PrlPayscaleHeader", false);

				relation.AddEntityFieldPair(PrlPayscaleHeaderFields.PhaId, PrlPayscaleEquivalentFields.PhaId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPayscaleEquivalentEntity", true);

				return relation;
			}
		}
	
		/// <summary>Returns the IEntityRelation object for the sub type entity of this entity. This entity has no subtype entities, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity to get the relation object for.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so callers always get null whatever name is passed, including
			// null or empty.
			return null;
		}

		/// <summary>Returns the IEntityRelation object if this entity is a subtype, otherwise null</summary>
		/// <returns>null, as this entity isn't a subtype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null because this entity has no supertype. Callers must handle null rather
			// than expect a relation.
			return null;
		}
	}
}
