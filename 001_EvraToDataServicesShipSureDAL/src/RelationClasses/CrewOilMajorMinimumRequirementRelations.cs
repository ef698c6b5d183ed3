using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;


#pragma warning disable
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewOilMajorMinimumRequirement. </summary>
	public class CrewOilMajorMinimumRequirementRelations
	{
		/// <summary>CTor</summary>
		public CrewOilMajorMinimumRequirementRelations()
		{
		}

		/// <summary>Gets all relations of the CrewOilMajorMinimumRequirementEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds two m:1 relations in a fixed order: the requirement header first,
			// then the rank.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewOilMajorRequirementEntityUsingOmrId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			return toReturn;
		}



#pragma warning disable 1591

		/// <summary>Returns a new IEntityRelation object, between CrewOilMajorMinimumRequirementEntity and CrewOilMajorRequirementEntity over the m:1 relation they have, using the relation between the fields: CrewOilMajorRequirement.OmrId - CrewOilMajorMinimumRequirement.OmrId</summary>
		public virtual IEntityRelation CrewOilMajorRequirementEntityUsingOmrId
		{
			get
			{
				// This is the m:1 side of the OmrId link. CrewOilMajorRequirementRelations defines
				// the matching 1:n relation with the same field pair, so the two must change
				// together.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CrewOilMajorRequirement", false);
				relation.AddEntityFieldPair(CrewOilMajorRequirementFields.OmrId, CrewOilMajorMinimumRequirementFields.OmrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOilMajorRequirementEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOilMajorMinimumRequirementEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewOilMajorMinimumRequirementEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - CrewOilMajorMinimumRequirement.RnkId</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// RnkId links each minimum-requirement row to a single CrewRank.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewOilMajorMinimumRequirementFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewOilMajorMinimumRequirementEntity", true);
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
