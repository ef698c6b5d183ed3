using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: POSVoyageOrderConsumption. </summary>
	public class POSVoyageOrderConsumptionRelations
	{
		/// <summary>CTor</summary>
		public POSVoyageOrderConsumptionRelations()
		{
		}

		/// <summary>Gets all relations of the POSVoyageOrderConsumptionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The three relations are listed in the same order as the properties below; nothing in
			// this code depends on that order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PosAttributeLookupEntityUsingPlkIdFuelType);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.POSVoyageOrderEntityUsingVodId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between POSVoyageOrderConsumptionEntity and PosAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: POSVoyageOrderConsumption.PlkIdFuelType - PosAttributeLookup.PlkId</summary>
		public virtual IEntityRelation PosAttributeLookupEntityUsingPlkIdFuelType
		{
			get	
			{
				// PlkIdFuelType selects the fuel-type row in the lookup table.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PosAttributeLookup", false);
				toReturn.AddEntityFieldPair(PosAttributeLookupFields.PlkId, POSVoyageOrderConsumptionFields.PlkIdFuelType);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosAttributeLookupEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVoyageOrderConsumptionEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between POSVoyageOrderConsumptionEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: POSVoyageOrderConsumption.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get	
			{
				// The vessel is reached directly through VesId rather than through the voyage
				// order.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				toReturn.AddEntityFieldPair(VesselFields.VesId, POSVoyageOrderConsumptionFields.VesId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVoyageOrderConsumptionEntity", true);
				return toReturn;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between POSVoyageOrderConsumptionEntity and POSVoyageOrderEntity over the m:1 relation they have, using the relation between the fields: POSVoyageOrderConsumption.VodId - POSVoyageOrder.VodId</summary>
		public virtual IEntityRelation POSVoyageOrderEntityUsingVodId
		{
			get	
			{
				// VodId ties each consumption row to a single voyage order, and many consumption
				// rows can share one order.
				IEntityRelation toReturn = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "POSVoyageOrder", false);
				toReturn.AddEntityFieldPair(POSVoyageOrderFields.VodId, POSVoyageOrderConsumptionFields.VodId);
				toReturn.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVoyageOrderEntity", false);
				toReturn.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVoyageOrderConsumptionEntity", true);
				return toReturn;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between POSVoyageOrderConsumptionEntity and the specified entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to create the relation for. </param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}
		/// <summary>Returns the IEntityRelation to a possible direct super type of this entity. If there is none, it will return null.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
	}
}
