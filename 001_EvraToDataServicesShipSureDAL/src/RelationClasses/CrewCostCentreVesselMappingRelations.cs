using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewCostCentreVesselMapping. </summary>
	public class CrewCostCentreVesselMappingRelations
	{
		/// <summary>Returns all IEntityRelation objects, for all relations defined in this factory. Usable for database diagram generators</summary>
		/// <returns>List with all relations defined in this factory.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list contains only the two m:1 relations from this mapping. It joins a cost
			// centre to a vessel, so the row sits on the foreign-key side of both.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewCostCentreEntityUsingCenId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewCostCentreVesselMappingEntity and the entity CrewCostCentreEntity over the m:1 relation they have, using the relation between the fields: 
		/// CrewCostCentre.CenId - CrewCostCentreVesselMapping.CenId
		/// </summary>
		public virtual IEntityRelation CrewCostCentreEntityUsingCenId
		{
			get
			{
				// This is the reverse of
				// CrewCostCentreRelations.CrewCostCentreVesselMappingEntityUsingCenId. It uses the
				// same field pair in the same PK-then-FK order, but the start entity is now the
				// mapping.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewCostCentre", false);
				// CrewCostCentre.CenId stays first, as the primary-key side, even though the
				// mapping is the start entity.
				relation.AddEntityFieldPair(CrewCostCentreFields.CenId, CrewCostCentreVesselMappingFields.CenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreEntity", false);
				// The true flag is on the mapping because it is the start entity of this relation.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreVesselMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity CrewCostCentreVesselMappingEntity and the entity VesselEntity over the m:1 relation they have, using the relation between the fields: 
		/// Vessel.VesId - CrewCostCentreVesselMapping.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// "Vessel" is the single-entity navigator from a mapping row to its vessel through
				// VesId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// VesselFields.VesId is the primary-key side and goes first. The mapping's VesId
				// is the foreign key.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewCostCentreVesselMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreVesselMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the specified sub type entity represented by its <paramref name="subTypeEntityName"/>
		/// and the specified super type entity, based on the entity type inheritance defined by the supertype entity. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for.</param>
		/// <returns>IEntityRelation instance if subTypeEntityName is the name of a subtype of this entity, which has an inheritance relation with this type as superType, null otherwise</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The mapping entity has no subtypes, so this is always null.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between this entity and its supertype entity, based on the entity type inheritance defined by this entity.</summary>
		/// <returns>IEntityRelation instance if this entity has a supertype defined, which has an inheritance relation with this type as subType, null otherwise</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The mapping entity has no supertype, so this is always null.
			return null;
		}
	}
	

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewCostCentreVesselMappingRelations
	{
		/// <summary>
		/// This instance is built once and shared for syncing, while the instance property returns
		/// a new object on each access.
		/// </summary>
		internal static readonly IEntityRelation CrewCostCentreEntityUsingCenIdStatic = new CrewCostCentreVesselMappingRelations().CrewCostCentreEntityUsingCenId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewCostCentreVesselMappingRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewCostCentreVesselMappingRelations()
		{
		}
	}
}
