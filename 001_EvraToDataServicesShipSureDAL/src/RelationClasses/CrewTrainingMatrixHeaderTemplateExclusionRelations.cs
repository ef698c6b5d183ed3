using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{	
	/// <summary>Implements the relations factory for the entity: CrewTrainingMatrixHeaderTemplateExclusion. </summary>
	public class CrewTrainingMatrixHeaderTemplateExclusionRelations
	{
		/// <summary>CTor</summary>
		public CrewTrainingMatrixHeaderTemplateExclusionRelations()
		{
		}

		/// <summary>Gets all relations of the CrewTrainingMatrixHeaderTemplateExclusionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The exclusion has only many-to-one links. Both relations point away from it, to a
			// template and to a vessel.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewTrainingMatrixTemplateEntityUsingTmtId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixHeaderTemplateExclusionEntity and CrewTrainingMatrixTemplateEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixHeaderTemplateExclusion.TmtId - CrewTrainingMatrixTemplate.Id
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixTemplateEntityUsingTmtId
		{
			get
			{
				// The third argument is false because the exclusion is the start entity and holds
				// the foreign key TmtId. "CrewTrainingMatrixTemplate" is the name of the single
				// related-entity property.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewTrainingMatrixTemplate", false);
				// TmtId on the exclusion matches CrewTrainingMatrixTemplate.Id. The template's
				// primary key comes first in the pair.
				relation.AddEntityFieldPair(CrewTrainingMatrixTemplateFields.Id, CrewTrainingMatrixHeaderTemplateExclusionFields.TmtId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity", false);
				// The exclusion is the entity this class belongs to, so it gets the true flag
				// while on the foreign-key side.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewTrainingMatrixHeaderTemplateExclusionEntity and VesselEntity over the n:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixHeaderTemplateExclusion.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This is the same vessel link shape as the header's. Here the exclusion's own
				// VesId column joins Vessel.VesId, not a column named VesselId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// Both sides use a field named VesId, but the pair order still matters: the
				// vessel's primary key first, the exclusion's column second.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewTrainingMatrixHeaderTemplateExclusionFields.VesId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixHeaderTemplateExclusionEntity", true);

				return relation;
			}
		}
		


		/// <summary>Returns null, as this relation isn't a sub-type relation.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>a sub type relation</returns>
		/// <remarks>Is only available if the the framework is generated for a DQE which supports embedded inheritance.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the super type relation, which is null.</summary>
		/// <returns>a super type relation</returns>
		/// <remarks>Is only available if the the framework is generated for a DQE which supports embedded inheritance.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static access class for IEntityRelation instances which are related to entity CrewTrainingMatrixHeaderTemplateExclusion</summary>
	internal static class StaticCrewTrainingMatrixHeaderTemplateExclusionRelations
	{
		/// <summary>
		/// Each field uses its own throwaway instance to read one relation. The instance keeps no
		/// state, so one shared instance would give the same result.
		/// </summary>
		internal static readonly IEntityRelation CrewTrainingMatrixTemplateEntityUsingTmtIdStatic = new CrewTrainingMatrixHeaderTemplateExclusionRelations().CrewTrainingMatrixTemplateEntityUsingTmtId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewTrainingMatrixHeaderTemplateExclusionRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixHeaderTemplateExclusionRelations() { }
	}
}
