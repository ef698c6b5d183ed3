using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbComponentTestDetail. </summary>
	public class ElbComponentTestDetailRelations
	{
		/// <summary>Creates all relations of this entity into the passed in List. Used by DataAccessAdapter.PrefetchPath implementation</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list order follows the getters below; each call returns a fresh list, so callers
			// may reorder or trim it.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			relations.Add(this.CrewRankEntityUsingRnkIdResponsibility);
			relations.Add(this.ElbLogBookEntityUsingElbId);
			relations.Add(this.VesparticularEntityUsingPtrId);
			relations.Add(this.VesselEntityUsingVesId);
			relations.Add(this.VesselAttributeLookupEntityUsingVlkIdResult);
			return relations;
		}
		

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the ElbComponentTestDetailEntity and the CrewRankEntity over the m:1 relation they have, using the relation between the fields: ElbComponentTestDetail.RnkIdResponsibility - CrewRank.RnkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdResponsibility
		{
			get
			{
				// "CrewRank" names the field holding the rank responsible for the test, through
				// RnkIdResponsibility rather than a plain RnkId column.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbComponentTestDetailFields.RnkIdResponsibility);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbComponentTestDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the ElbComponentTestDetailEntity and the ElbLogBookEntity over the m:1 relation they have, using the relation between the fields: ElbComponentTestDetail.ElbId - ElbLogBook.ElbId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookEntityUsingElbId
		{
			get
			{
				// This detail points to its logbook through ElbId. ElbLogBookDetail uses the same
				// field pair in its own relation.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ElbLogBook", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbLogBookFields.ElbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbComponentTestDetailFields.ElbId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbComponentTestDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the ElbComponentTestDetailEntity and the VesparticularEntity over the m:1 relation they have, using the relation between the fields: ElbComponentTestDetail.PtrId - Vesparticular.PtrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// The field name "Vesparticular" keeps the entity's spelling and must match the
				// mapped field on the test detail entity.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbComponentTestDetailFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbComponentTestDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the ElbComponentTestDetailEntity and the VesselEntity over the m:1 relation they have, using the relation between the fields: ElbComponentTestDetail.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The vessel is linked directly through VesId, separately from the logbook link,
				// so prefetching one does not load the other.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbComponentTestDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbComponentTestDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the ElbComponentTestDetailEntity and the VesselAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: ElbComponentTestDetail.VlkIdResult - VesselAttributeLookup.VlkId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdResult
		{
			get
			{
				// The test result is a VesselAttributeLookup row reached through VlkIdResult. The
				// plain name "VesselAttributeLookup" is enough here because this entity has only
				// one link to that lookup.
				SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ElbComponentTestDetailFields.VlkIdResult);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbComponentTestDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the current Entity and the passed in related sub-typed Entity. This method is used so all the sub-type relations of a super-type can be walked and stored in the relations list in this class. Used by DataAccessAdapter.PrefetchPath implementation, only if the inheritance is set to Target per Type Hierarchy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is returned for every subtype name because no inheritance is mapped.
			return null;
		}

		/// <summary>Gets the SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object which represents the relation between the current Entity and it's super-type (if applicable). Used by DataAccessAdapter.PrefetchPath implementation, only if the inheritance is set to Target per Type Hierarchy</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so null is always returned.
			return null;
		}
	}
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbComponentTestDetailRelations
	{
		/// <summary>
		/// These fields are built once, on the class's first use, and each holds the same instance
		/// from then on, unlike the per-call getters.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdResponsibilityStatic = new ElbComponentTestDetailRelations().CrewRankEntityUsingRnkIdResponsibility;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ElbLogBookEntityUsingElbIdStatic = new ElbComponentTestDetailRelations().ElbLogBookEntityUsingElbId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic = new ElbComponentTestDetailRelations().VesparticularEntityUsingPtrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new ElbComponentTestDetailRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselAttributeLookupEntityUsingVlkIdResultStatic = new ElbComponentTestDetailRelations().VesselAttributeLookupEntityUsingVlkIdResult;
	}
}
