using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PayAllowanceVessel. </summary>
	public partial class PayAllowanceVesselRelations
	{
		/// <summary>CTor</summary>
		public PayAllowanceVesselRelations()
		{
		}

		/// <summary>Gets all relations of the PayAllowanceVesselEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// The first relation is one-to-many, down to the rank maps. The other two are
			// many-to-one, up to the header and the vessel.
			relations.Add(this.PayAllowanceVesRankMapEntityUsingPavId);
			relations.Add(this.PayAllowanceHeaderEntityUsingAlhId);
			relations.Add(this.VesselEntityUsingVesId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceVesselEntity and PayAllowanceVesRankMapEntity over the 1:n relation they have, using the relation between the fields:
		/// PayAllowanceVessel.PavId - PayAllowanceVesRankMap.PavId
		/// </summary>
		public virtual IEntityRelation PayAllowanceVesRankMapEntityUsingPavId
		{
			get
			{
				// This is the parent side of the PavId link. It produces a collection named
				// "PayAllowanceVesRankMaps" of the map rows that carry this PavId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PayAllowanceVesRankMaps", true);
				relation.AddEntityFieldPair(PayAllowanceVesselFields.PavId, PayAllowanceVesRankMapFields.PavId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesselEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesRankMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceVesselEntity and PayAllowanceHeaderEntity over the m:1 relation they have, using the relation between the fields:
		/// PayAllowanceVessel.AlhId - PayAllowanceHeader.AlhId
		/// </summary>
		public virtual IEntityRelation PayAllowanceHeaderEntityUsingAlhId
		{
			get
			{
				// This is the inverse of
				// PayAllowanceHeaderRelations.PayAllowanceVesselEntityUsingAlhId. Both use the
				// AlhId pair, with the header as PK side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PayAllowanceHeader", false);
				relation.AddEntityFieldPair(PayAllowanceHeaderFields.AlhId, PayAllowanceVesselFields.AlhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceVesselEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// PayAllowanceVessel.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the PK side, so a PayAllowanceVessel row refers to exactly one
				// vessel.
				relation.AddEntityFieldPair(VesselFields.VesId, PayAllowanceVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesselEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceVesselEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null, as PayAllowanceVesselEntity has no subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Returns the IEntityRelation for the super type of PayAllowanceVesselEntity, if any.</summary>
		/// <returns>A relation to the supertype, or null if it has no supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPayAllowanceVesselRelations
	{
		internal static readonly IEntityRelation PayAllowanceVesRankMapEntityUsingPavIdStatic = new PayAllowanceVesselRelations().PayAllowanceVesRankMapEntityUsingPavId;
		internal static readonly IEntityRelation PayAllowanceHeaderEntityUsingAlhIdStatic = new PayAllowanceVesselRelations().PayAllowanceHeaderEntityUsingAlhId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PayAllowanceVesselRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPayAllowanceVesselRelations() { }
	}
}
