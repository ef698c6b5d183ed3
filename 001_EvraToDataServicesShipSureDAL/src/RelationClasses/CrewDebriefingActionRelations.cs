using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewDebriefingAction. </summary>
	public class CrewDebriefingActionRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory. Usable for database diagram generators</summary>
		/// <returns>List with all relations defined in this factory.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A debriefing action links to one contact type and one debriefing. Both relations
			// here are m:1 from the action.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewContactTypeEntityUsingCccId);
			toReturn.Add(this.CrewDebriefingEntityUsingCdbId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewDebriefingActionEntity and the entity CrewContactTypeEntity over the m:1 relation they have, using the relation between the fields: 
		/// CrewContactType.CccId - CrewDebriefingAction.CccId
		/// </summary>
		public virtual IEntityRelation CrewContactTypeEntityUsingCccId
		{
			get
			{
				// "CrewContactType" is the single-entity navigator on the action, and false marks
				// the action as the foreign-key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewContactType", false);
				// CrewContactTypeFields.CccId comes first as the primary key, and the action's
				// CccId is the foreign key.
				relation.AddEntityFieldPair(CrewContactTypeFields.CccId, CrewDebriefingActionFields.CccId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingActionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewDebriefingActionEntity and the entity CrewDebriefingEntity over the m:1 relation they have, using the relation between the fields: 
		/// CrewDebriefing.CdbId - CrewDebriefingAction.CdbId
		/// </summary>
		public virtual IEntityRelation CrewDebriefingEntityUsingCdbId
		{
			get
			{
				// This links an action to its parent debriefing through CdbId. The debriefing
				// holds the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewDebriefing", false);
				// The PK-side field comes first. Swapping it with the action's CdbId would reverse
				// the join.
				relation.AddEntityFieldPair(CrewDebriefingFields.CdbId, CrewDebriefingActionFields.CdbId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingEntity", false);
				// The true flag marks the action, the start entity, as the FK side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDebriefingActionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the specified sub type entity represented by its <paramref name="subTypeEntityName"/>
		/// and the specified super type entity, based on the entity type inheritance defined by the supertype entity. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName is the name of a subtype of this entity, which has an inheritance relation with this type as superType, null otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// CrewDebriefingAction has no subtypes, so this always returns null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between this entity and its supertype entity, based on the entity type inheritance defined by this entity.</summary>
		/// <returns>IEntityRelation instance if this entity has a supertype defined, which has an inheritance relation with this type as subType, null otherwise</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// CrewDebriefingAction has no supertype, so this always returns null.
			return null;
		}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewDebriefingActionRelations
	{
		/// <summary>
		/// These are created once and reused for syncing. Any change to them is seen by every user.
		/// </summary>
		internal static readonly IEntityRelation CrewContactTypeEntityUsingCccIdStatic = new CrewDebriefingActionRelations().CrewContactTypeEntityUsingCccId;
		internal static readonly IEntityRelation CrewDebriefingEntityUsingCdbIdStatic = new CrewDebriefingActionRelations().CrewDebriefingEntityUsingCdbId;

		/// <summary>CTor</summary>
		static StaticCrewDebriefingActionRelations()
		{
		}
	}
}
