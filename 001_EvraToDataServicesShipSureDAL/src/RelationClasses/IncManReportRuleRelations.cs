using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: IncManReportRule. </summary>
	public class IncManReportRuleRelations
	{
		/// <summary>CTor</summary>
		public IncManReportRuleRelations()
		{
		}

		/// <summary>Gets all relations of the IncManReportRuleEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list order follows the property order below; adding a relation property without
			// adding it here leaves it out of anything that walks all relations.
			List<IEntityRelation> relations = new List<IEntityRelation>();
			relations.Add(this.IncManReportEntityUsingImrId);
			relations.Add(this.IncManVRuleEntityUsingVrzId);
			return relations;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between IncManReportRuleEntity and IncManReportEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManReportRule.ImrId - IncManReport.ImrId
		/// </summary>
		public virtual IEntityRelation IncManReportEntityUsingImrId
		{
			get
			{
				// The false flag together with ManyToOne marks the rule as the foreign key side;
				// "IncManReport" names the property on the rule that holds the parent report.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "IncManReport", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them would invert the join.
				relation.AddEntityFieldPair(IncManReportFields.ImrId, IncManReportRuleFields.ImrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportEntity", false);
				// The true here and the false on the primary key side follow the foreign key side,
				// matching the false passed to the constructor.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportRuleEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between IncManReportRuleEntity and IncManVRuleEntity over the m:1 relation they have, using the relation between the fields:
		/// IncManReportRule.VrzId - IncManVRule.VrzId
		/// </summary>
		public virtual IEntityRelation IncManVRuleEntityUsingVrzId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "IncManVRule", false);
				// A rule row joins to one IncManVRule through VrzId, in the same key then foreign
				// key order as the report relation above.
				relation.AddEntityFieldPair(IncManVRuleFields.VrzId, IncManReportRuleFields.VrzId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManVRuleEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportRuleEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Returns a new IEntityRelation object, for fetching derived entities using the relation. Relation is intially set towards the subtype specified with subTypeEntityName. Returns null if subTypeEntityName is null, empty or invalid.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No entity type inherits from the rule, so this returns null for any name, including
			// null or empty.
			return null;
		}
			
		/// <summary>Returns a new IEntityRelation object, for fetching super entities using the relation. Returns null if the entity doesn't have a super type relation.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// The rule has no supertype, so there is never a supertype relation.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticIncManReportRuleRelations
	{
		/// <summary>
		/// Built once from a new relations instance and then shared, so the getter must keep
		/// returning equivalent relations for both to agree.
		/// </summary>
		internal static readonly IEntityRelation IncManReportEntityUsingImrIdStatic = new IncManReportRuleRelations().IncManReportEntityUsingImrId;
		internal static readonly IEntityRelation IncManVRuleEntityUsingVrzIdStatic = new IncManReportRuleRelations().IncManVRuleEntityUsingVrzId;

		/// <summary>CTor</summary>
		static StaticIncManReportRuleRelations() 
		{
		}
	}
}
