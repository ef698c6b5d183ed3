using System.Collections.Generic;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: CrewReliefRule. 
	/// </summary>
	public partial class CrewReliefRuleRelations
	{
		/// <summary>CTor</summary>
		public CrewReliefRuleRelations()
		{
		}

		/// <summary>Gets all relations of the CrewReliefRuleEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Rank appears twice through two different FK fields, so both relations must stay;
			// each one is given its own navigator name.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkIdOne);
			toReturn.Add(this.CrewRankEntityUsingRnkIdTwo);
			toReturn.Add(this.CrwReliefRulesTemplateEntityUsingRrtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewReliefRuleEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewReliefRule.RnkIdOne - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdOne
		{
			get
			{
				// In AddEntityFieldPair the PK field (CrewRank.RnkId) comes first and the FK
				// (RnkIdOne) second, even though this entity is the many side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewReliefRuleFields.RnkIdOne);
		
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewReliefRuleEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewReliefRuleEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewReliefRule.RnkIdTwo - CrewRank.RnkId
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkIdTwo
		{
			get
			{
				// "CrewRank1" keeps this navigator distinct from the RnkIdOne relation; the two
				// target the same entity and would otherwise clash.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank1", false);
				// Joins on RnkIdTwo, not RnkIdOne; mixing the two up would link a relief rule to
				// the wrong rank.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewReliefRuleFields.RnkIdTwo);
		
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewReliefRuleEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewReliefRuleEntity and CrwReliefRulesTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewReliefRule.RrtId - CrwReliefRulesTemplate.RrtId
		/// </summary>
		public virtual IEntityRelation CrwReliefRulesTemplateEntityUsingRrtId
		{
			get
			{
				// Each relief rule belongs to at most one template through RrtId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwReliefRulesTemplate", false);
				relation.AddEntityFieldPair(CrwReliefRulesTemplateFields.RrtId, CrewReliefRuleFields.RrtId);
		
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReliefRulesTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewReliefRuleEntity", true);

				return relation;
			}
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		/// <param name="subTypeEntityName">Name of the subtype</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Not used for this entity; always returns null.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewReliefRuleRelations
	{
		/// <summary>
		/// Each static field creates its own relations object; the three fields share no state.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdOneStatic =  new CrewReliefRuleRelations().CrewRankEntityUsingRnkIdOne;
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdTwoStatic =  new CrewReliefRuleRelations().CrewRankEntityUsingRnkIdTwo;
		internal static readonly IEntityRelation CrwReliefRulesTemplateEntityUsingRrtIdStatic =  new CrewReliefRuleRelations().CrwReliefRulesTemplateEntityUsingRrtId;

	}
}
