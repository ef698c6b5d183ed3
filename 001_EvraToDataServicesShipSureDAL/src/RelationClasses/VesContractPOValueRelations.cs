using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

///<summary>
/// Implements the relations factory for the entity: VesContractPOValue. 
///</summary>
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesContractPOValue. </summary>
	public class VesContractPOValueRelations
	{
		/// <summary>CTor</summary>
		public VesContractPOValueRelations()
		{
		}

		/// <summary>Gets all relations of the VesContractPOValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// One 1:n relation to rolling purchase orders is followed by two m:1 lookups; the list
			// is new on every call.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesContractRollingPoEntityUsingVpvId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdPeriod);
			toReturn.Add(this.VesselContractSupplierEntityUsingVcsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesContractPOValueEntity and VesContractRollingPoEntity over the 1:n relation they have, using the relation between the fields:
		/// VesContractPOValue.VpvId - VesContractRollingPo.VpvId
		/// </summary>
		public virtual IEntityRelation VesContractRollingPoEntityUsingVpvId
		{
			get
			{
				// This is the inverse of the m:1 relation in VesContractRollingPoRelations, and
				// both pair the same two VpvId fields.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesContractRollingPos", true);
				// VpvId on this entity is the key that each rolling purchase order row copies as
				// its foreign key.
				relation.AddEntityFieldPair(VesContractPOValueFields.VpvId, VesContractRollingPoFields.VpvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractPOValueEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractRollingPoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesContractPOValueEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesContractPOValue.VlkIdPeriod - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdPeriod
		{
			get
			{
				// VlkIdPeriod is a foreign key into VesselAttributeLookup by VlkId; the navigator
				// keeps the target entity's name and not the field name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesContractPOValueFields.VlkIdPeriod);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractPOValueEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesContractPOValueEntity and VesselContractSupplierEntity over the m:1 relation they have, using the relation between the fields:
		/// VesContractPOValue.VcsId - VesselContractSupplier.VcsId
		/// </summary>
		public virtual IEntityRelation VesselContractSupplierEntityUsingVcsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselContractSupplier", false);
				// VcsId links the value to one supplier; many value rows may share the same
				// supplier.
				relation.AddEntityFieldPair(VesselContractSupplierFields.VcsId, VesContractPOValueFields.VcsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractPOValueEntity", true);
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
	internal static class StaticVesContractPOValueRelations
	{
		/// <summary>
		/// Shared static relation objects are used for syncing and are built once per application
		/// domain.
		/// </summary>
		internal static readonly IEntityRelation VesContractRollingPoEntityUsingVpvIdStatic = new VesContractPOValueRelations().VesContractRollingPoEntityUsingVpvId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdPeriodStatic = new VesContractPOValueRelations().VesselAttributeLookupEntityUsingVlkIdPeriod;
		internal static readonly IEntityRelation VesselContractSupplierEntityUsingVcsIdStatic = new VesContractPOValueRelations().VesselContractSupplierEntityUsingVcsId;

		/// <summary>CTor</summary>
		static StaticVesContractPOValueRelations()
		{
		}
	}
}
