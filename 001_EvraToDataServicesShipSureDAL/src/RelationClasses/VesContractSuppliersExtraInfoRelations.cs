using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

///<summary>
/// Implements the relations factory for the entity: VesContractSuppliersExtraInfo. 
///</summary>
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesContractSuppliersExtraInfo. </summary>
	public class VesContractSuppliersExtraInfoRelations
	{
		/// <summary>CTor</summary>
		public VesContractSuppliersExtraInfoRelations()
		{
		}

		/// <summary>Gets all relations of the VesContractSuppliersExtraInfoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// These are two m:1 lookups with no 1:n relations, so this entity holds foreign keys
			// only and is never a parent in these relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdPeriod);
			toReturn.Add(this.VesselContractSupplierEntityUsingVcsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesContractSuppliersExtraInfoEntity and VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// VesContractSuppliersExtraInfo.VlkIdPeriod - VesselAttributeLookup.VlkId
		/// </summary>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdPeriod
		{
			get
			{
				// It has the same target and the same field name as in
				// VesContractPOValueRelations, but the foreign key side is this entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookup", false);
				// VlkIdPeriod on this entity must match an existing VlkId for the join to return a
				// lookup row.
				relation.AddEntityFieldPair(VesselAttributeLookupFields.VlkId, VesContractSuppliersExtraInfoFields.VlkIdPeriod);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractSuppliersExtraInfoEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesContractSuppliersExtraInfoEntity and VesselContractSupplierEntity over the m:1 relation they have, using the relation between the fields:
		/// VesContractSuppliersExtraInfo.VcsId - VesselContractSupplier.VcsId
		/// </summary>
		public virtual IEntityRelation VesselContractSupplierEntityUsingVcsId
		{
			get
			{
				// Extra info rows refer to their supplier by VcsId; a supplier may have several.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselContractSupplier", false);
				relation.AddEntityFieldPair(VesselContractSupplierFields.VcsId, VesContractSuppliersExtraInfoFields.VcsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesContractSuppliersExtraInfoEntity", true);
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
	internal static class StaticVesContractSuppliersExtraInfoRelations
	{
		/// <summary>
		/// Separate static instances exist per owning entity even where the target and field names
		/// match those in VesContractPOValueRelations.
		/// </summary>
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdPeriodStatic = new VesContractSuppliersExtraInfoRelations().VesselAttributeLookupEntityUsingVlkIdPeriod;
		internal static readonly IEntityRelation VesselContractSupplierEntityUsingVcsIdStatic = new VesContractSuppliersExtraInfoRelations().VesselContractSupplierEntityUsingVcsId;

		/// <summary>CTor</summary>
		static StaticVesContractSuppliersExtraInfoRelations()
		{
		}
	}
}
