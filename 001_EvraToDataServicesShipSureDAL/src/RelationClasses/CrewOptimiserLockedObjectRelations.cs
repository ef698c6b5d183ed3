using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;


#pragma warning disable
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewOptimiserLockedObject. </summary>
	public class CrewOptimiserLockedObjectRelations
	{
		/// <summary>CTor</summary>
		public CrewOptimiserLockedObjectRelations()
		{
		}

		/// <summary>Gets all relations of the CrewOptimiserLockedObjectEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds the single m:1 relation to CrewOptimiserRequest, created fresh on
			// each call.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewOptimiserRequestEntityUsingOrqId);
			return toReturn;
		}



#pragma warning disable 1591

		/// <summary>Returns a new IEntityRelation object, between CrewOptimiserLockedObjectEntity and CrewOptimiserRequestEntity over the m:1 relation they have, using the relation between the fields: CrewOptimiserRequest.OrqId - CrewOptimiserLockedObject.OrqId</summary>
		public virtual IEntityRelation CrewOptimiserRequestEntityUsingOrqId
		{
			get
			{
				// CrewOptimiserRequest is the PK side, and OrqId on this entity is the FK.
				// CrewOptimiserRequestLogRelations builds a relation of the same shape.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CrewOptimiserRequest", false);
				relation.AddEntityFieldPair(CrewOptimiserRequestFields.OrqId, CrewOptimiserLockedObjectFields.OrqId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserRequestEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOptimiserLockedObjectEntity", true);
				return relation;
			}
		}

#pragma warning restore

		/// <summary>This function will return a related entity if this entity is a subtype in an inheritance hierarchy. If this entity is a subtype, it will return the correct
		/// relation for this entity, otherwise it will return null.</summary>
		/// <param name="subTypeEntityName">entityname of the subtype's entity, can be null if you don't know it, but then the function will try to resolve it.</param>
		/// <returns>IEntityRelation if this entity represents a subtype, otherwise null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the method always returns null.
			return null;
		}

		/// <summary>This function will return a related entity if this entity is a subtype in an inheritance hierarchy. If this entity is a subtype, it will return the correct
		/// relation for this entity, otherwise it will return null.</summary>
		/// <returns>IEntityRelation if this entity represents a subtype, otherwise null.</returns>
		/// <remarks>If you know the name of the subtype's entity, call the GetSubTypeRelation(string) function overload, which is faster and uses a direct lookup table instead
		/// of sequential checks.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This always returns null, because there is no supertype.
			return null;
		}
	}
}
