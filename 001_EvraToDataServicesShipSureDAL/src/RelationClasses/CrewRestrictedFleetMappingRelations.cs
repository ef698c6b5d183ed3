using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewRestrictedFleetMapping. </summary>
	public class CrewRestrictedFleetMappingRelations
	{
		/// <summary>Returns a list with all relations of this entity</summary>
		/// <returns>List with all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Fresh list per call holding three m:1 relations, where this mapping entity always
			// carries the foreign keys.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
	        
            // m:1 relations
            toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
            // Fleet and Vessel are separate links, so a mapping row can refer to a fleet, a
            // vessel, or both, each on its own.
            toReturn.Add(this.FleetEntityUsingFltId);
            toReturn.Add(this.VesselEntityUsingVesId);
	        
	        return toReturn;
		}

#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CrewRestrictedFleetMappingEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRestrictedFleetMapping.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// Links the mapping to one crew member through CrwId; "CrewPersonalDetail" is the
				// property that receives the related row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);

				// The primary-key field comes first, then this mapping's foreign-key field.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewRestrictedFleetMappingFields.CrwId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRestrictedFleetMappingEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRestrictedFleetMappingEntity and FleetEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRestrictedFleetMapping.FltId - Fleet.FltId
		/// </summary>
		public virtual IEntityRelation FleetEntityUsingFltId
		{
			get
			{
				// The related fleet is found through FltId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Fleet", false);

				relation.AddEntityFieldPair(FleetFields.FltId, CrewRestrictedFleetMappingFields.FltId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRestrictedFleetMappingEntity", true);

				return relation;		
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewRestrictedFleetMappingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewRestrictedFleetMapping.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The property name "Vessel" is the same as in CrewRequirementRelations; it is
				// only unique within each entity, so the two do not clash.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);

				relation.AddEntityFieldPair(VesselFields.VesId, CrewRestrictedFleetMappingFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRestrictedFleetMappingEntity", true);

				return relation;		
			}
		}

#endregion

		/// <summary>Returns the relation which targets the passed subtype entity. CrewRestrictedFleetMappingEntity has no subtypes.</summary>
		/// <param name="subTypeEntityName">The sub type entity.</param>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null is returned for any name.
			return null;
		}
		
		/// <summary>Returns the relation which targets the SuperType of the current type (CrewRestrictedFleetMappingEntity). CrewRestrictedFleetMappingEntity has no supertype.</summary>
		/// <returns>Always null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so null is returned.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewRestrictedFleetMappingRelations
	{
		/// <summary>
		/// Shared instances created once at type initialisation; treat them as read-only.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewRestrictedFleetMappingRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation FleetEntityUsingFltIdStatic = new CrewRestrictedFleetMappingRelations().FleetEntityUsingFltId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewRestrictedFleetMappingRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewRestrictedFleetMappingRelations()
		{
		}
	}
}
