using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewVesselContractTemplatesMapping. </summary>
	public class CrewVesselContractTemplatesMappingRelations
	{
		/// <summary>CTor</summary>
		public CrewVesselContractTemplatesMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CrewVesselContractTemplatesMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Returns a new list with the contract-template and vessel relations. Each mapping row
			// joins one template to one vessel.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewContractTemplateEntityUsingTmpId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewVesselContractTemplatesMappingEntity and CrewContractTemplateEntity over the m:1 relation they have, using the relation between the fields: CrewVesselContractTemplatesMapping.TmpId - CrewContractTemplate.TmpId</summary>
		public virtual IEntityRelation CrewContractTemplateEntityUsingTmpId
		{
			get
			{
				// The false flag marks the mapping entity as the foreign-key side.
				// "CrewContractTemplate" names its navigator field.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewContractTemplate", false);
				// TmpId on CrewContractTemplate is the primary key and is listed before the
				// mapping row's foreign key.
				relation.AddEntityFieldPair(CrewContractTemplateFields.TmpId, CrewVesselContractTemplatesMappingFields.TmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselContractTemplatesMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewVesselContractTemplatesMappingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewVesselContractTemplatesMapping.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// A separate Vessel relation from the one in CrewTravelTrackerRelations. Only the
				// foreign-key side differs.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// Joins Vessel.VesId, the primary key, to the mapping row's VesId, the foreign
				// key, in that order.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewVesselContractTemplatesMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselContractTemplatesMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the relation object used to fetch subtypes of this entity type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity we want the relation object for.</param>
		/// <returns>Relation object if a sub type is defined for this entity object and the name is valid, otherwise null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype is defined, so this returns null for any name.
			return null;
		}

		/// <summary>Gets the relation object used to fetch supertype of this entity type.</summary>
		/// <returns>Relation object if a super type is defined for this entity object and the name is valid, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype is defined, so this always returns null.
			return null;
		}
	}
			
	/// <summary> Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewVesselContractTemplatesMappingRelations
	{
		/// <summary>
		/// Created once, when the static class is first accessed, and then reused. Callers must not
		/// change these shared objects.
		/// </summary>
		internal static readonly IEntityRelation CrewContractTemplateEntityUsingTmpIdStatic = new CrewVesselContractTemplatesMappingRelations().CrewContractTemplateEntityUsingTmpId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewVesselContractTemplatesMappingRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewVesselContractTemplatesMappingRelations()
		{
		}
	}
}
