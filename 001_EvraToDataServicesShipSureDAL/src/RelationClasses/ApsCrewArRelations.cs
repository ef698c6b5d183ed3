using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to expose all possible relations for entity 'ApsCrewArEntity'.</summary>
	public class ApsCrewArRelations
	{
		/// <summary>CTor</summary>
		public ApsCrewArRelations()
		{
		}

		/// <summary>Gets all relations of the ApsCrewArEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on each call, so callers may change it without touching the
			// shared instances. Adding a relation property without adding it here leaves it out of
			// this list.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ApsAdjustmentEntityUsingAarIdCrewAr);
			toReturn.Add(this.ApsContributionEntityUsingAarIdCrewAr);
			toReturn.Add(this.ApsCrewAllotmentEntityUsingAarIdRecoupCrewAr);
			toReturn.Add(this.ApsCrewArMappedAllotmentEntityUsingAarIdCrewAr);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ApsCrewArEntity and ApsAdjustmentEntity over the 1:n relation they have, using the relation between the fields: ApsCrewAr.AarId - ApsAdjustment.AarIdCrewAr</summary>
		public virtual IEntityRelation ApsAdjustmentEntityUsingAarIdCrewAr
		{
			get
			{
				// The PK side is the start of the relation here, so the boolean is true. The name
				// "ApsAdjustments" is the navigator used on the crew AR entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsAdjustments", true);
				// The PK field always comes first in the pair, even when the relation runs from
				// the PK side.
				relation.AddEntityFieldPair(ApsCrewArFields.AarId, ApsAdjustmentFields.AarIdCrewAr);
				// True marks the PK entity as the start of the relation. The FK side below gets
				// false, matching the true given to the constructor.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsAdjustmentEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsCrewArEntity and ApsContributionEntity over the 1:n relation they have, using the relation between the fields: ApsCrewAr.AarId - ApsContribution.AarIdCrewAr</summary>
		public virtual IEntityRelation ApsContributionEntityUsingAarIdCrewAr
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsContributions", true);
				relation.AddEntityFieldPair(ApsCrewArFields.AarId, ApsContributionFields.AarIdCrewAr);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsContributionEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsCrewArEntity and ApsCrewAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsCrewAr.AarId - ApsCrewAllotment.AarIdRecoupCrewAr</summary>
		public virtual IEntityRelation ApsCrewAllotmentEntityUsingAarIdRecoupCrewAr
		{
			get
			{
				// The FK is AarIdRecoupCrewAr, not a plain AarIdCrewAr, so this relation joins
				// allotments through their recoup link only.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsCrewAllotments", true);
				relation.AddEntityFieldPair(ApsCrewArFields.AarId, ApsCrewAllotmentFields.AarIdRecoupCrewAr);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewAllotmentEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ApsCrewArEntity and ApsCrewArMappedAllotmentEntity over the 1:n relation they have, using the relation between the fields: ApsCrewAr.AarId - ApsCrewArMappedAllotment.AarIdCrewAr</summary>
		public virtual IEntityRelation ApsCrewArMappedAllotmentEntityUsingAarIdCrewAr
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ApsCrewArMappedAllotments", true);
				// Mapped allotments reach back to this entity through the same field, which
				// StaticApsCrewArMappedAllotmentRelations uses from the other side.
				relation.AddEntityFieldPair(ApsCrewArFields.AarId, ApsCrewArMappedAllotmentFields.AarIdCrewAr);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsCrewArMappedAllotmentEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticApsCrewArRelations
	{
		/// <summary>
		/// Each static field calls a getter that returns a fresh object, so every shared instance
		/// is built once and kept apart from the ones callers get.
		/// </summary>
		internal static readonly IEntityRelation ApsAdjustmentEntityUsingAarIdCrewArStatic = new ApsCrewArRelations().ApsAdjustmentEntityUsingAarIdCrewAr;
		internal static readonly IEntityRelation ApsContributionEntityUsingAarIdCrewArStatic = new ApsCrewArRelations().ApsContributionEntityUsingAarIdCrewAr;
		internal static readonly IEntityRelation ApsCrewAllotmentEntityUsingAarIdRecoupCrewArStatic = new ApsCrewArRelations().ApsCrewAllotmentEntityUsingAarIdRecoupCrewAr;
		internal static readonly IEntityRelation ApsCrewArMappedAllotmentEntityUsingAarIdCrewArStatic = new ApsCrewArRelations().ApsCrewArMappedAllotmentEntityUsingAarIdCrewAr;

		/// <summary>CTor</summary>
		static StaticApsCrewArRelations()
		{
		}
	}
}
