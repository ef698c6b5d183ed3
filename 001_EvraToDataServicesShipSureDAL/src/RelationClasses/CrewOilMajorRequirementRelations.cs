using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;


#pragma warning disable
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewOilMajorRequirement. </summary>
	public class CrewOilMajorRequirementRelations
	{
		/// <summary>CTor</summary>
		public CrewOilMajorRequirementRelations()
		{
		}

		/// <summary>Gets all relations of the CrewOilMajorRequirementEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds only the 1:n relation to the minimum-requirement rows.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewOilMajorMinimumRequirementEntityUsingOmrId);
			return toReturn;
		}



#pragma warning disable 1591

		/// <summary>Returns a new IEntityRelation object, between CrewOilMajorRequirementEntity and CrewOilMajorMinimumRequirementEntity over the 1:n relation they have, using the relation between the fields: CrewOilMajorRequirement.OmrId - CrewOilMajorMinimumRequirement.OmrId</summary>
		public virtual IEntityRelation CrewOilMajorMinimumRequirementEntityUsingOmrId
		{
			get
			{
				// This is the reverse of
				// CrewOilMajorMinimumRequirementRelations.CrewOilMajorRequirementEntityUsingOmrId.
				// The field order stays PK first, but the true flag marks this entity as the
				// starting side. "CrewOilMajorMinimumRequirements" is the collection navigator
				// name.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.OneToMany, "CrewOilMajorMinimumRequirements", true);
				relation.AddEntityFieldPair(CrewOilMajorRequirementFields.OmrId, CrewOilMajorMinimumRequirementFields.OmrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOilMajorRequirementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOilMajorMinimumRequirementEntity", false);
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
