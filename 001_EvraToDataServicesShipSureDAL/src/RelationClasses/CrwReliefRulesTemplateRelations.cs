using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwReliefRulesTemplate. </summary>
	public class CrwReliefRulesTemplateRelations
	{
		/// <summary>CTor</summary>
		public CrwReliefRulesTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the CrwReliefRulesTemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both children join on RrtId, so removing a template row affects relief rules and
			// vessel crew configurations alike.
			toReturn.Add(this.CrewReliefRuleEntityUsingRrtId);
			toReturn.Add(this.VesselCrewConfigurationEntityUsingRrtId);
			return toReturn;
		}



		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwReliefRulesTemplateEntity and CrewReliefRuleEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwReliefRulesTemplate.RrtId - CrewReliefRule.RrtId
		/// </summary>
		public virtual IEntityRelation CrewReliefRuleEntityUsingRrtId
		{
			get
			{
				// This is 1:n, so the true flag marks this template as the PK side and
				// "CrewReliefRules" is the collection navigator.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewReliefRules", true);
				relation.AddEntityFieldPair(CrwReliefRulesTemplateFields.RrtId, CrewReliefRuleFields.RrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReliefRulesTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewReliefRuleEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwReliefRulesTemplateEntity and VesselCrewConfigurationEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwReliefRulesTemplate.RrtId - VesselCrewConfiguration.RrtId
		/// </summary>
		public virtual IEntityRelation VesselCrewConfigurationEntityUsingRrtId
		{
			get
			{
				// VesselCrewConfiguration also refers to other templates through CetId; this
				// relation covers only its RrtId column.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselCrewConfigurations", true);
				// The template's RrtId, the PK, comes first and the child's FK comes second.
				relation.AddEntityFieldPair(CrwReliefRulesTemplateFields.RrtId, VesselCrewConfigurationFields.RrtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwReliefRulesTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCrewConfigurationEntity", false);
				return relation;
			}
		}
		#endregion

		#region Custom LLBLGen Pro Relation Code

		/// <summary>Gets the SubType relation for the specified subTypeEntityName, running over this entity (so this entity is the supertype)</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Found SubType relation or null if not found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so the result is null.
			return null;
		}


		/// <summary>Gets the SuperType relation running from this entity to its supertype, if there is a supertype relation. If not, it will return null.</summary>
		/// <returns>Found SuperType relation or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is null.
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwReliefRulesTemplateRelations
	{
		/// <summary>
		/// These are shared single instances for syncing and are created when the static type is
		/// first touched.
		/// </summary>
		internal static readonly IEntityRelation CrewReliefRuleEntityUsingRrtIdStatic = new CrwReliefRulesTemplateRelations().CrewReliefRuleEntityUsingRrtId;
		internal static readonly IEntityRelation VesselCrewConfigurationEntityUsingRrtIdStatic = new CrwReliefRulesTemplateRelations().VesselCrewConfigurationEntityUsingRrtId;

	}
}
