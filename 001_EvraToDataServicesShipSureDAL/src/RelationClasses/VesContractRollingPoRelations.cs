using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

///<summary>
/// Implements the relations factory for the entity: VesContractRollingPo. 
///</summary>
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesContractRollingPo. </summary>
	public class VesContractRollingPoRelations
	{
		/// <summary>CTor</summary>
		public VesContractRollingPoRelations()
		{
		}

		/// <summary>Gets all relations of the VesContractRollingPoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// This entity has only the one relation back to its purchase-order value.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesContractPOValueEntityUsingVpvId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesContractRollingPoEntity and VesContractPOValueEntity over the m:1 relation they have, using the relation between the fields:
		/// VesContractRollingPo.VpvId - VesContractPOValue.VpvId
		/// </summary>
		public virtual IEntityRelation VesContractPOValueEntityUsingVpvId
		{
			get
			{
				// The false flag puts the primary key on VesContractPOValue, so a rolling purchase
				// order takes its VpvId from there and does not supply it.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesContractPOValue", false);
				// The field pair is the same as the inverse 1:n relation, so joins in either
				// direction match the same rows.
				relation.AddEntityFieldPair(VesContractPOValueFields.VpvId, VesContractRollingPoFields.VpvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractPOValueEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractRollingPoEntity", true);
				return relation;
			}
		}


		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesContractRollingPoRelations
	{
		/// <summary>
		/// This single shared relation object is built on first use of the class and then reused.
		/// </summary>
		internal static readonly IEntityRelation VesContractPOValueEntityUsingVpvIdStatic = new VesContractRollingPoRelations().VesContractPOValueEntityUsingVpvId;

		/// <summary>CTor</summary>
		static StaticVesContractRollingPoRelations()
		{
		}
	}
}
