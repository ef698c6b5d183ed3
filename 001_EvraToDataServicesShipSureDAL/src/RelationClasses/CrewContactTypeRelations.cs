using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContactType. </summary>
	public class CrewContactTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewContactTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContactTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list of newly built relations is returned on every call, so callers can alter
			// the result freely.
			var relations = new List<IEntityRelation>();
			relations.Add(CrewContactActionEntityUsingCccId);
			relations.Add(CrewDebriefingActionEntityUsingCccId);

			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewContactTypeEntity and CrewContactActionEntity over the 1:n relation they have, using the relation between the fields: CrewContactType.CccId - CrewContactAction.CccId (1:n)</summary>
		public virtual IEntityRelation CrewContactActionEntityUsingCccId
		{
			get
			{
				// On a one-to-many link the true flag marks this entity as the primary-key side,
				// the reverse of the many-to-one relations on scheduled contacts.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContactActions", true);
				// CrewContactType.CccId is the primary key and goes first; each CrewContactAction
				// row points back to it through its own CccId.
				relation.AddEntityFieldPair(CrewContactTypeFields.CccId, CrewContactActionFields.CccId);
				// The inheritance flags follow the side flag: true for the primary-key entity on a
				// one-to-many link, false for the foreign-key entity.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactActionEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between CrewContactTypeEntity and CrewDebriefingActionEntity over the 1:n relation they have, using the relation between the fields: CrewContactType.CccId - CrewDebriefingAction.CccId (1:n)</summary>
		public virtual IEntityRelation CrewDebriefingActionEntityUsingCccId
		{
			get
			{
				// Contact actions and debriefing actions join on the same key, CccId, so their
				// collections are told apart only by navigator name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewDebriefingActions", true);
				relation.AddEntityFieldPair(CrewContactTypeFields.CccId, CrewDebriefingActionFields.CccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingActionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewContactTypeEntity and an instance of the entity type specified with subTypeEntityName</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
 			// CrewContactType has no subtypes, so this always returns null.
 			return null;
		}

		/// <summary>Returns an IEntityRelation instance which can be used to walk up the hierarchy if this entity is part of an inheritance hierarchy. If this entity isn't part of an inheritance
		///  hierarchy or if this entity is at the root of the hierarchy, this method returns null</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
 			return null;
		}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContactTypeRelations
	{
		/// <summary>
		/// These shared instances are created once and reused during syncing, so they must be
		/// treated as read-only.
		/// </summary>
		internal static readonly IEntityRelation CrewContactActionEntityUsingCccIdStatic = new CrewContactTypeRelations().CrewContactActionEntityUsingCccId;
		internal static readonly IEntityRelation CrewDebriefingActionEntityUsingCccIdStatic = new CrewContactTypeRelations().CrewDebriefingActionEntityUsingCccId;

		/// <summary>CTor</summary>
		static StaticCrewContactTypeRelations()
		{
		}
	}
}
