using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PayAllowanceVesRankMap. </summary>
	public partial class PayAllowanceVesRankMapRelations
	{
		/// <summary>CTor</summary>
		public PayAllowanceVesRankMapRelations()
		{
		}

		/// <summary>Gets all relations of the PayAllowanceVesRankMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> relations = new List<IEntityRelation>();
			// All four relations are many-to-one. This map row joins a rank, a vessel list entry,
			// an allowance detail and an allowance vessel, and holds the foreign key to each.
			relations.Add(this.CrewRankEntityUsingRnkId);
			relations.Add(this.CrewVesselListEntityUsingSvlId);
			relations.Add(this.PayAllowanceDetailEntityUsingAdtId);
			relations.Add(this.PayAllowanceVesselEntityUsingPavId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceVesRankMapEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// PayAllowanceVesRankMap.RnkId - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewRank", false);
				// CrewRank.RnkId is the PK field and must come first. Swapping the two fields
				// would invert the join direction.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, PayAllowanceVesRankMapFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesRankMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceVesRankMapEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields:
		/// PayAllowanceVesRankMap.SvlId - CrewVesselList.SvlId
		/// </summary>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewVesselList", false);
				// The vessel link goes through CrewVesselList.SvlId, not a vessel key. This map
				// row is tied to a crew vessel list entry.
				relation.AddEntityFieldPair(CrewVesselListFields.SvlId, PayAllowanceVesRankMapFields.SvlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesRankMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceVesRankMapEntity and PayAllowanceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PayAllowanceVesRankMap.AdtId - PayAllowanceDetail.AdtId
		/// </summary>
		public virtual IEntityRelation PayAllowanceDetailEntityUsingAdtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PayAllowanceDetail", false);
				// This is the reverse of a detail-to-map relation keyed on AdtId. The map row
				// points back to a single allowance detail.
				relation.AddEntityFieldPair(PayAllowanceDetailFields.AdtId, PayAllowanceVesRankMapFields.AdtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesRankMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceVesRankMapEntity and PayAllowanceVesselEntity over the m:1 relation they have, using the relation between the fields:
		/// PayAllowanceVesRankMap.PavId - PayAllowanceVessel.PavId
		/// </summary>
		public virtual IEntityRelation PayAllowanceVesselEntityUsingPavId
		{
			get
			{
				// The navigator name "PayAllowanceVessel" is singular because it refers to one
				// parent. It must match the entity property used for fetching.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PayAllowanceVessel", false);
				// This is the mirror of
				// PayAllowanceVesselRelations.PayAllowanceVesRankMapEntityUsingPavId, on the same
				// PavId field pair. The two must stay consistent.
				relation.AddEntityFieldPair(PayAllowanceVesselFields.PavId, PayAllowanceVesRankMapFields.PavId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PayAllowanceVesRankMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PayAllowanceVesRankMapEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName"></param>
		/// <returns>null, as PayAllowanceVesRankMapEntity has no subtypes</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		/// <summary>Returns the IEntityRelation for the super type of PayAllowanceVesRankMapEntity, if any.</summary>
		/// <returns>A relation to the supertype, or null if it has no supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPayAllowanceVesRankMapRelations
	{
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new PayAllowanceVesRankMapRelations().CrewRankEntityUsingRnkId;
		/// <summary>
		/// The static instances are built once per type and shared across syncs. Editing a property
		/// getter changes both the per-call and the static result.
		/// </summary>
		internal static readonly IEntityRelation CrewVesselListEntityUsingSvlIdStatic = new PayAllowanceVesRankMapRelations().CrewVesselListEntityUsingSvlId;
		internal static readonly IEntityRelation PayAllowanceDetailEntityUsingAdtIdStatic = new PayAllowanceVesRankMapRelations().PayAllowanceDetailEntityUsingAdtId;
		internal static readonly IEntityRelation PayAllowanceVesselEntityUsingPavIdStatic = new PayAllowanceVesRankMapRelations().PayAllowanceVesselEntityUsingPavId;

		/// <summary>CTor</summary>
		static StaticPayAllowanceVesRankMapRelations() { }
	}
}
