using System.Collections.Generic;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewRelationshipType. 
	/// </summary>
	public partial class CrewRelationshipTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewRelationshipTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewRelationshipTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The returned list holds one new relation object per call, never a cached instance.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewNextOfKinEntityUsingRelId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewRelationshipTypeEntity and CrewNextOfKinEntity over the 1:n relation they have, using the relation between the fields:
		/// CrewRelationshipType.RelId - CrewNextOfKin.RelId
		/// </summary>
		public virtual IEntityRelation CrewNextOfKinEntityUsingRelId
		{
			get
			{
				// One relationship type can be referenced by many next-of-kin rows;
				// "CrewNextOfKins" is the collection navigator name on this side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewNextOfKins", true);
				relation.AddEntityFieldPair(CrewRelationshipTypeFields.RelId, CrewNextOfKinFields.RelId);
		
				// This entity is the PK side here (flag true); the next-of-kin entity is the FK
				// side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRelationshipTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewNextOfKinEntity", false);

				return relation;
			}
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		/// <param name="subTypeEntityName">Name of the subtype</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewRelationshipTypeRelations
	{
		/// <summary>
		/// Shared static instance reused for syncing; a fresh relation comes from the instance
		/// property.
		/// </summary>
		internal static readonly IEntityRelation CrewNextOfKinEntityUsingRelIdStatic =  new CrewRelationshipTypeRelations().CrewNextOfKinEntityUsingRelId;

	}
}
