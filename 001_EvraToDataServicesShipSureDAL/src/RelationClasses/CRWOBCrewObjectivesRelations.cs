using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBCrewObjectives. </summary>
	public class CRWOBCrewObjectivesRelations
	{
		/// <summary>Returns all IEntityRelation objects, which contain the relation info required to join between the entity this factory produces (CRWOBCrewObjectivesEntity) and the entity passed to it. </summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation>	relations = new List<IEntityRelation>();
			// The first two are 1:n, with the objective as the PK side. The last two are m:1, with
			// the objective holding the foreign key.
			relations.Add(this.CRWOBCrewObjectivesHistoryEntityUsingCojId);
			relations.Add(this.CRWOBJoiningBriefObjectivesMappingEntityUsingCojId);
			relations.Add(this.CrewAppraisalAttributeLookupEntityUsingAalIdStatus);
			relations.Add(this.CRWOBAppraisalEntityUsingCahId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBCrewObjectivesEntity and CRWOBCrewObjectivesHistoryEntity over the 1:n relation they have, using the relation between the fields: CRWOBCrewObjective.CojId - CRWOBCrewObjectivesHistory.CojId</summary>
		public virtual IEntityRelation CRWOBCrewObjectivesHistoryEntityUsingCojId
		{
			get
			{	
				// "CRWOBCrewObjectivesHistories" is the collection name on the objective. It pairs
				// with the history's m:1 relation on CojId, and both must change together.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBCrewObjectivesHistories", true);
				relation.AddEntityFieldPair(CRWOBCrewObjectivesFields.CojId, CRWOBCrewObjectivesHistoryFields.CojId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesHistoryEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBCrewObjectivesEntity and CRWOBJoiningBriefObjectivesMappingEntity over the 1:n relation they have, using the relation between the fields: CRWOBCrewObjective.CojId - CRWOBJoiningBriefObjectivesMapping.CojId</summary>
		public virtual IEntityRelation CRWOBJoiningBriefObjectivesMappingEntityUsingCojId
		{
			get
			{	
				// The joining-brief mapping rows hang off CojId as well, so one objective can have
				// many mappings and many history rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CRWOBJoiningBriefObjectivesMappings", true);
				relation.AddEntityFieldPair(CRWOBCrewObjectivesFields.CojId, CRWOBJoiningBriefObjectivesMappingFields.CojId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefObjectivesMappingEntity", false);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBCrewObjectivesEntity and CrewAppraisalAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CRWOBCrewObjective.AalIdStatus</summary>
		public virtual IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdStatus
		{
			get
			{	
				// AalIdStatus links the objective's status to the same lookup table that the
				// history uses for AalIdReviewedBy.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAppraisalAttributeLookup", false);
				relation.AddEntityFieldPair(CrewAppraisalAttributeLookupFields.AalId, CRWOBCrewObjectivesFields.AalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBCrewObjectivesEntity and CRWOBAppraisalEntity over the m:1 relation they have, using the relation between the fields: CRWOBAppraisal.CahId - CRWOBCrewObjective.CahId</summary>
		public virtual IEntityRelation CRWOBAppraisalEntityUsingCahId
		{
			get
			{	
				// CahId ties each objective to one appraisal. An objective with no CahId value has
				// no appraisal to join.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWOBAppraisal", false);
				relation.AddEntityFieldPair(CRWOBAppraisalFields.CahId, CRWOBCrewObjectivesFields.CahId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAppraisalEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns the IEntityRelation object for a relation for a specific subtype, thus INHERITANCE relations.</summary>
		/// <returns>IEntityRelation for the actual sub-type relation in the inheritance structure. Used to support INHERITANCE relations.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		

		/// <summary>Returns the IEntityRelation object for the relation to the supertype, thus INHERITANCE relations.</summary>
		/// <returns>IEntityRelation for relation to the supertype in the inheritance structure. Used to support INHERITANCE relations.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBCrewObjectivesRelations
	{
		/// <summary>
		/// These static instances are created once and shared. Their order matches the
		/// GetAllRelations list only by convention.
		/// </summary>
		internal static readonly IEntityRelation CRWOBCrewObjectivesHistoryEntityUsingCojIdStatic = new CRWOBCrewObjectivesRelations().CRWOBCrewObjectivesHistoryEntityUsingCojId;
		internal static readonly IEntityRelation CRWOBJoiningBriefObjectivesMappingEntityUsingCojIdStatic = new CRWOBCrewObjectivesRelations().CRWOBJoiningBriefObjectivesMappingEntityUsingCojId;
		internal static readonly IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdStatusStatic = new CRWOBCrewObjectivesRelations().CrewAppraisalAttributeLookupEntityUsingAalIdStatus;
		internal static readonly IEntityRelation CRWOBAppraisalEntityUsingCahIdStatic = new CRWOBCrewObjectivesRelations().CRWOBAppraisalEntityUsingCahId;

		/// <summary>CTor</summary>
		static StaticCRWOBCrewObjectivesRelations()
		{
		}
	}
}
