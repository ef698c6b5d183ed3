using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMWorkOrderBlockedInventoryDetail. </summary>
	public class PPMWorkOrderBlockedInventoryDetailRelations
	{
		/// <summary>CTor</summary>
		public PPMWorkOrderBlockedInventoryDetailRelations()
		{
		}

		/// <summary>Gets all relations of the PPMWorkOrderBlockedInventoryDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order is status lookup, block, inventory, vessel; it is kept stable for callers
			// that read by position.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdStatus);
			toReturn.Add(this.PPMWorkOrderBlockDetailEntityUsingWbdId);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockedInventoryDetailEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMWorkOrderBlockedInventoryDetail.MlaIdStatus (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatus
		{
			get
			{
				// Only the status lookup is linked here, so the plain name "PpmAttributeLookup" is
				// enough.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMWorkOrderBlockedInventoryDetailFields.MlaIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockedInventoryDetailEntity and PPMWorkOrderBlockDetailEntity over the m:1 relation they have, using the relation between the fields: PPMWorkOrderBlockDetail.WbdId - PPMWorkOrderBlockedInventoryDetail.WbdId (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PPMWorkOrderBlockDetailEntityUsingWbdId
		{
			get
			{
				// This is the reverse of the block detail's 1:n relation over WbdId, seen from the
				// many side; both must use the same field pair.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMWorkOrderBlockDetail", false);
				relation.AddEntityFieldPair(PPMWorkOrderBlockDetailFields.WbdId, PPMWorkOrderBlockedInventoryDetailFields.WbdId);
				// Here the PK side is false and the FK side true, the reverse of the 1:n getter in
				// the block detail file.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockedInventoryDetailEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields: VesInventory.VivId - PPMWorkOrderBlockedInventoryDetail.VivId (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// Each blocked row refers to one inventory item through VivId; the same item may
				// be blocked by many rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventory", false);
				relation.AddEntityFieldPair(VesInventoryFields.VivId, PPMWorkOrderBlockedInventoryDetailFields.VivId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockedInventoryDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - PPMWorkOrderBlockedInventoryDetail.VesId (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This row holds VesId directly as well as through its block, so the two values
				// are set separately.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMWorkOrderBlockedInventoryDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Stub, not used by this entity as it has no sub types.</summary>
		/// <param name="subTypeEntityName">A valid name of a sub type of PPMWorkOrderBlockedInventoryDetailEntity for which the Relation should be retrieved</param>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is always returned, since this entity has no sub types.
			return null;
		}

		/// <summary>Stub, not used by this entity as it has no super type.</summary>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
