using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbMeasurementUnit. </summary>
	public partial class ElbMeasurementUnitRelations
	{
		/// <summary>CTor</summary>
		public ElbMeasurementUnitRelations()
		{
		}
	
		/// <summary>Gets all relations of the ElbMeasurementUnitEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or null if this entity doesn't have relations</returns>
        public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, holding only the two one-to-many relations from
			// this unit to parameter tables.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.ElbParameterEntityUsingMutId);
			relations.Add(this.ElbVesselParameterEntityUsingMutId);
			return relations;
		}
		
		/// <summary>Returns an IEntityRelation object which represents a one-on-many relation between Entity ElbMeasurementUnitEntity and Entity ElbParameterEntity over the 1:n relation they have, using the relation between the fields: ElbMeasurementUnit.MutId - ElbParameter.MutId</summary>
		public virtual IEntityRelation ElbParameterEntityUsingMutId	
		{
			get	
			{
				// ElbParameter rows hold MutId as their foreign key to this unit, and the relation
				// fills the "ElbParameters" collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbParameters", true);
				relation.AddEntityFieldPair(ElbMeasurementUnitFields.MutId, ElbParameterFields.MutId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbMeasurementUnitEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns an IEntityRelation object which represents a one-on-many relation between Entity ElbMeasurementUnitEntity and Entity ElbVesselParameterEntity over the 1:n relation they have, using the relation between the fields: ElbMeasurementUnit.MutId - ElbVesselParameter.MutId</summary>
		public virtual IEntityRelation ElbVesselParameterEntityUsingMutId	
		{
			get	
			{
				// ElbVesselParameter also references the unit through its own MutId; this is a
				// separate relation from ElbParameter with its own collection name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbVesselParameters", true);
				relation.AddEntityFieldPair(ElbMeasurementUnitFields.MutId, ElbVesselParameterFields.MutId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbMeasurementUnitEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", false);
				return relation;
			}
		}
	
		/// <summary>Returns the relation object which is present in a subtype of this entity (or this entity itself) indicated with the passed subTypeEntityName. Is recursive, so if in a subtype is searched for another subtype, that subtype's subtypes are searched as well. Returns nothing if subTypeEntityName isn't found as a (sub)type of this entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type.</param>
		/// <returns>IEntityRelation of the relation which points to the subtype passed, or null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}

		/// <summary>Returns the relation from a super type entity this entity exposes, or nothing if this entity doesn't have a super type.</summary>
		/// <returns>IEntityRelation of the relation which points to a SuperType or null if not available.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbMeasurementUnitRelations
	{
		/// <summary>
		/// Cached once when the type initializes, so syncing reuses one instance instead of
		/// creating one from the getter each time.
		/// </summary>
		internal static readonly IEntityRelation ElbParameterEntityUsingMutIdStatic = new ElbMeasurementUnitRelations().ElbParameterEntityUsingMutId;
		internal static readonly IEntityRelation ElbVesselParameterEntityUsingMutIdStatic = new ElbMeasurementUnitRelations().ElbVesselParameterEntityUsingMutId;

		/// <summary>CTor</summary>
		static StaticElbMeasurementUnitRelations()
		{
		}
	}
}
