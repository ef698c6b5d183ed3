using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSVesselFuelCorrectionTypeMapping. </summary>
	public class POSVesselFuelCorrectionTypeMappingRelations
	{
		/// <summary>CTor</summary>
		public POSVesselFuelCorrectionTypeMappingRelations()
		{
		}

		/// <summary>Gets all relations of the POSVesselFuelCorrectionTypeMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Only two outgoing many-to-one relations exist for this mapping, to a lookup row and
			// to a vessel.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdCorrectionCategory);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between POSVesselFuelCorrectionTypeMappingEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSVesselFuelCorrectionTypeMapping.PlkIdCorrectionCategory - PosAttributeLookup.PlkId</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdCorrectionCategory
		{
			get	
			{
				// The navigator name is the plain "PosAttributeLookup" because this entity has
				// only one link to the lookup table.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				// PlkIdCorrectionCategory is the foreign key that points at PlkId, the lookup's
				// primary key.
				toReturn.AddEntityFieldPair(PosAttributeLookupFields.PlkId, POSVesselFuelCorrectionTypeMappingFields.PlkIdCorrectionCategory);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselFuelCorrectionTypeMappingEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between POSVesselFuelCorrectionTypeMappingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: POSVesselFuelCorrectionTypeMapping.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get	
			{
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// VesId on the mapping must match an existing vessel's VesId for the join to
				// produce a row.
				toReturn.AddEntityFieldPair(VesselFields.VesId, POSVesselFuelCorrectionTypeMappingFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselFuelCorrectionTypeMappingEntity", true);
				return toReturn;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between POSVesselFuelCorrectionTypeMappingEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to create the relation for. </param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity takes part in no inheritance hierarchy.
			return null;
		}
		/// <summary>Returns the IEntityRelation to a possible direct super type of this entity. If there is none, it will return null.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no parent type.
			return null;
		}
	}
}
