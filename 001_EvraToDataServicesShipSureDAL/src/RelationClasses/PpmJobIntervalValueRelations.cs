using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmJobIntervalValue. </summary>
	public class PpmJobIntervalValueRelations
	{
		/// <summary>CTor</summary>
		public PpmJobIntervalValueRelations()
		{
		}

		/// <summary>Gets all relations of the PpmJobIntervalValueRelations as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, so callers can change it without touching other
			// callers' lists. The order is fixed: the job relation first, then the interval type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmjobEntityUsingPjbId);
			toReturn.Add(this.PpmJobIntervalTypeEntityUsingPjiId);
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalValueEntity and PpmjobEntity over the m:1 relation they have, using the relation between the fields: PpmJobIntervalValue.PjbId - Ppmjob.PjbId</summary>
		public virtual IEntityRelation PpmjobEntityUsingPjbId
		{
			get
			{
				// ManyToOne means many interval values point at one job. The name "Ppmjob" is the
				// navigator on this entity. The last argument is false because this entity holds
				// the foreign key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Ppmjob", false);
				// The field pair is primary key first, then foreign key. Ppmjob.PjbId is matched
				// against PpmJobIntervalValue.PjbId, and swapping them flips the direction of the
				// join.
				relation.AddEntityFieldPair(PpmjobFields.PjbId, PpmJobIntervalValueFields.PjbId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				// The true and false flags follow the side each entity is on: false for the
				// primary-key side, true for the foreign-key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmJobIntervalValueEntity and PpmJobIntervalTypeEntity over the m:1 relation they have, using the relation between the fields: PpmJobIntervalValue.PjiId - PpmJobIntervalType.PjiId</summary>
		public virtual IEntityRelation PpmJobIntervalTypeEntityUsingPjiId
		{
			get
			{
				// Like the job relation, this links many values to one interval type. Each getter
				// call makes a fresh object, which is why the static class keeps shared copies.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmJobIntervalType", false);
				relation.AddEntityFieldPair(PpmJobIntervalTypeFields.PjiId, PpmJobIntervalValueFields.PjiId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobIntervalValueEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the HierarchyRelation instance which will represent the relation with the sub type specified.</summary>
		/// <param name="subTypeEntityName">Subtype entity.</param>
		/// <returns>Hierarchy relation, which represents the relation to the passed in subtype, or null if there is no inheritance present.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is in no inheritance hierarchy, so there is never a subtype relation,
			// whatever name is passed.
			return null;
		}
		
		/// <summary>Gets the HierarchyRelation instance which will represent the relation with the super type, if present.</summary>
		/// <returns>Hierarchy relation, or null if there is no inheritance present.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype, callers always get null and must allow for it.
			return null;
		}
	}
}
