using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;



namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMRoundJobHistory. </summary>
	public class PPMRoundJobHistoryRelations
	{
		/// <summary>CTor</summary>
		public PPMRoundJobHistoryRelations()
		{
		}

		/// <summary>Gets all relations of the PPMRoundJobHistoryEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on every call, so callers may change
			// the result without affecting other callers or the static copies.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdDatatype);
			toReturn.Add(this.PPMRoundJobParameterEntityUsingRjpId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobHistoryEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmAttributeLookup.MlaId - PPMRoundJobHistory.MlaIdDatatype
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdDatatype
		{
			get
			{
				// The string names the navigator on this entity that holds the related
				// PpmAttributeLookup, and false marks that this side does not own the pk.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The pk-side field goes first and the fk-side field second, which must match the
				// ManyToOne direction declared above.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMRoundJobHistoryFields.MlaIdDatatype);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				// True marks this entity as the fk side; the pk side gets false, and the two flags
				// must stay opposite.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobHistoryEntity and PPMRoundJobParameterEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMRoundJobParameter.RjpId - PPMRoundJobHistory.RjpId
		/// </summary>
		public virtual IEntityRelation PPMRoundJobParameterEntityUsingRjpId
		{
			get
			{
				// Same shape as the lookup relation: this entity holds RjpId as a foreign key to
				// one parameter row.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "PPMRoundJobParameter", false);
				relation.AddEntityFieldPair(PPMRoundJobParameterFields.RjpId, PPMRoundJobHistoryFields.RjpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobParameterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobHistoryEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// WorkOrderHistory.PwhId - PPMRoundJobHistory.PwhId
		/// </summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				// Links each history row to one work-order history row through PwhId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "WorkOrderHistory", false);
				relation.AddEntityFieldPair(WorkOrderHistoryFields.PwhId, PPMRoundJobHistoryFields.PwhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMRoundJobHistoryEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// Vessel.VesId - PPMRoundJobHistory.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Each history row belongs to one vessel through VesId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMRoundJobHistoryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRoundJobHistoryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object between the specified entity and a sub-type of this entity</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null tells callers there is no sub-type, since this entity takes part in no
			// inheritance hierarchy.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object between the sub-type of this entity and its super-type</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null because this entity has no super-type to join to.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMRoundJobHistoryRelations
	{
		/// <summary>
		/// Each static field builds its relation once at type initialisation and shares that
		/// instance, so it must never be modified by callers.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdDatatypeStatic = new PPMRoundJobHistoryRelations().PpmAttributeLookupEntityUsingMlaIdDatatype;
		internal static readonly IEntityRelation PPMRoundJobParameterEntityUsingRjpIdStatic = new PPMRoundJobHistoryRelations().PPMRoundJobParameterEntityUsingRjpId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PPMRoundJobHistoryRelations().WorkOrderHistoryEntityUsingPwhId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PPMRoundJobHistoryRelations().VesselEntityUsingVesId;
	}
}
