using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMapTemplatePolicyHeader. </summary>
	public class CrewMapTemplatePolicyHeaderRelations
	{
		/// <summary>Returns all IEntityRelation objects, which are the relations available for the entity this factory represents.</summary>
		/// <returns>a list of all available relations for this entity</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two many-to-one relations are returned, linking a policy header to a policy template
			// through this mapping entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewPolicyHeaderEntityUsingSfpId);
			toReturn.Add(this.CrewPolicyTemplateEntityUsingSftId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMapTemplatePolicyHeaderEntity and CrewPolicyHeaderEntity over the m:1 relation they have, using the relation between the fields: CrewMapTemplatePolicyHeader.SfpId - CrewPolicyHeader.SfpId</summary>
		public virtual IEntityRelation CrewPolicyHeaderEntityUsingSfpId
		{
			get
			{
				// The mapping row points at one policy header through SfpId, the header being the
				// primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPolicyHeader", false);
				// CrewPolicyHeader.SfpId is listed first as the primary key, then the mapping's
				// SfpId.
				relation.AddEntityFieldPair(CrewPolicyHeaderFields.SfpId, CrewMapTemplatePolicyHeaderFields.SfpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMapTemplatePolicyHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewMapTemplatePolicyHeaderEntity and CrewPolicyTemplateEntity over the m:1 relation they have, using the relation between the fields: CrewMapTemplatePolicyHeader.SftId - CrewPolicyTemplate.SftId</summary>
		public virtual IEntityRelation CrewPolicyTemplateEntityUsingSftId
		{
			get
			{
				// Together with the header relation this lets a mapping row join both ends of a
				// template-to-header link.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPolicyTemplate", false);
				// CrewPolicyTemplate.SftId is the primary key side, with the mapping's SftId as
				// the foreign key.
				relation.AddEntityFieldPair(CrewPolicyTemplateFields.SftId, CrewMapTemplatePolicyHeaderFields.SftId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPolicyTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMapTemplatePolicyHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an ISubTypeRelation instance if subTypeEntityName value contains a valid subtype entity name. The relation represents the sub type relation between the base type entity and the requested subtype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype.</param>
		/// <returns>Null if the passed in subTypeEntityName is not a valid subtype, otherwise the ISubTypeRelation instance.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The mapping entity has no subtypes, so null is returned for any name.
			return null;
		}

		/// <summary>Returns an ISubTypeRelation instance representing a sub type relation to the super type entity (if this entity in the hierarchy has a super type).</summary>
		/// <returns>Null if this entity in the hierarchy doesn't have a super type, otherwise the IEntityRelation instance representing the sub type relation to that super type</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewMapTemplatePolicyHeaderRelations
	{
		/// <summary>
		/// Built once at class load and shared for syncing, so these instances should be treated as
		/// read-only.
		/// </summary>
		internal static readonly IEntityRelation CrewPolicyHeaderEntityUsingSfpIdStatic = new CrewMapTemplatePolicyHeaderRelations().CrewPolicyHeaderEntityUsingSfpId;
		internal static readonly IEntityRelation CrewPolicyTemplateEntityUsingSftIdStatic = new CrewMapTemplatePolicyHeaderRelations().CrewPolicyTemplateEntityUsingSftId;

		/// <summary>CTor</summary>
		static StaticCrewMapTemplatePolicyHeaderRelations()
		{
		}
	}
}
