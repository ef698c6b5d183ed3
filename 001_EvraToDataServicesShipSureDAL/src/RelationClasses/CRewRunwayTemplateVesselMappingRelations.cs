using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewRunwayTemplateVesselMapping. </summary>
	public class CrewRunwayTemplateVesselMappingRelations
	{
		/// <summary>CTor</summary>
		public CrewRunwayTemplateVesselMappingRelations()
		{
		}

		/// <summary>Gets all relations of the CrewRunwayTemplateVesselMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Relations are added in a fixed order; code that walks this list by position would
			// break if the order changed. This entity has one relation, to Vessel.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity Vessel.VesselEntity over the m:1 relation mapping: CrewRunwayTemplateVesselMapping.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			// Each read builds a new EntityRelation, so callers never share or alter one another's
			// instance. Code that needs a shared instance uses the static class below.
			get
			{
				// ManyToOne keeps this mapping on the foreign key side. "Vessel" is the name of
				// the navigator property on the mapping entity, so it has to match that property
				// if either one is renamed.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would reverse the join direction.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRunwayTemplateVesselMappingFields.VesId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				// The flags passed here are the opposite of the ones on the PK side. In this M:1
				// relation the FK side is the entity itself.
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRunwayTemplateVesselMappingEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewRunwayTemplateVesselMappingRelations
	{
		/// <summary>
		/// This is built once, when the class is first touched, and is reused for syncing. The
		/// static constructor stops the compiler from marking the type beforefieldinit, so the
		/// initializer runs no earlier than that first access.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new CrewRunwayTemplateVesselMappingRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewRunwayTemplateVesselMappingRelations()
		{
		}
	}
}
