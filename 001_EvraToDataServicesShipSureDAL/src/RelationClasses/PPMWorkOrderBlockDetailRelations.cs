using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMWorkOrderBlockDetail. </summary>
	public class PPMWorkOrderBlockDetailRelations
	{
		/// <summary>CTor</summary>
		public PPMWorkOrderBlockDetailRelations()
		{
		}

		/// <summary>Gets all relations of the PPMWorkOrderBlockDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The one 1:n relation comes first, followed by the m:1 relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PPMWorkOrderBlockedInventoryDetailEntityUsingWbdId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdStatus);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary> Returns a new IEntityRelation object, between PPMWorkOrderBlockDetailEntity and PPMWorkOrderBlockedInventoryDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PPMWorkOrderBlockDetail.WbdId - PPMWorkOrderBlockedInventoryDetail.WbdId</summary>
		/// <returns>A new IEntityRelation object</returns>
		public virtual IEntityRelation PPMWorkOrderBlockedInventoryDetailEntityUsingWbdId
		{
			get
			{
				// Unlike the m:1 relations, this one is OneToMany with true as its third argument,
				// and its navigator name is plural because it yields a collection of blocked
				// inventory rows.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PPMWorkOrderBlockedInventoryDetails", true);
				// The block detail's WbdId is the primary key side; each blocked inventory row
				// carries it as a foreign key.
				relation.AddEntityFieldPair(PPMWorkOrderBlockDetailFields.WbdId, PPMWorkOrderBlockedInventoryDetailFields.WbdId);
				// The inheritance flags are the reverse of those in the m:1 getters: true goes to
				// the PK side here, because this entity is now the "one" end.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockDetailEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMWorkOrderBlockDetail.MlaIdSource (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// "PpmAttributeLookupSource" and "PpmAttributeLookupStatus" tell apart the two
				// joins to the same lookup table; they must stay different.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookupSource", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMWorkOrderBlockDetailFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockDetailEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmAttributeLookup.MlaId - PPMWorkOrderBlockDetail.MlaIdStatus (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatus
		{
			get
			{
				// This is the status join to the same lookup table, kept apart from the source
				// join by its name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookupStatus", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMWorkOrderBlockDetailFields.MlaIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - PPMWorkOrderBlockDetail.VesId (m:1)</summary>
		/// <returns>A new IEntityRelation object.</returns>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The block carries its own VesId, separate from the VesId on each blocked
				// inventory row.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMWorkOrderBlockDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Stub, not used by this entity as it has no sub types.</summary>
		/// <param name="subTypeEntityName">A valid name of a sub type of PPMWorkOrderBlockDetailEntity for which the Relation should be retrieved</param>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Stub, not used by this entity as it has no super type.</summary>
		/// <returns>Null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMWorkOrderBlockDetailRelations
	{
		/// <summary>
		/// The shared 1:n instance sits alongside the m:1 ones, and each is built once from a new
		/// factory.
		/// </summary>
		internal static readonly IEntityRelation PPMWorkOrderBlockedInventoryDetailEntityUsingWbdIdStatic = new PPMWorkOrderBlockDetailRelations().PPMWorkOrderBlockedInventoryDetailEntityUsingWbdId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PPMWorkOrderBlockDetailRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatusStatic = new PPMWorkOrderBlockDetailRelations().PpmAttributeLookupEntityUsingMlaIdStatus;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PPMWorkOrderBlockDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPPMWorkOrderBlockDetailRelations()
		{
		}
	}
}
