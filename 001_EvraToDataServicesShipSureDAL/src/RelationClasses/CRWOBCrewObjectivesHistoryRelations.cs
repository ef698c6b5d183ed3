using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBCrewObjectivesHistory. </summary>
	public class CRWOBCrewObjectivesHistoryRelations
	{
		/// <summary>Returns all IEntityRelation objects, which contain the relation info required to join between the entity this factory produces (CRWOBCrewObjectivesHistoryEntity) and the entity passed to it. </summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			List<IEntityRelation>	relations = new List<IEntityRelation>();
			// Two relations both use CohSupdtUsrId, so the list holds two entries for one foreign
			// key column.
			relations.Add(this.CrewPersonalDetailEntityUsingCrwIdReviewBy);
			relations.Add(this.CrewAppraisalAttributeLookupEntityUsingAalIdReviewedBy);
			relations.Add(this.CRWOBCrewObjectivesEntityUsingCojId);
			relations.Add(this.UserDetailEntityUsingCohSupdtUsrId);
			// The same user id joins both UserDetail and VesselUser. A query that includes both
			// relations joins the two tables on that one value.
			relations.Add(this.VesselUserEntityUsingCohSupdtUsrId);
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBCrewObjectivesHistoryEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: CrewPersonalDetail.CrwId - CRWOBCrewObjectivesHistory.CrwIdReviewBy</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwIdReviewBy
		{
			get
			{	
				// Each relation here uses a distinct mapped name ("CrewPersonalDetail",
				// "CrewAppraisalAttributeLookup", and so on). Adding a second link to one of these
				// targets would need its own name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CRWOBCrewObjectivesHistoryFields.CrwIdReviewBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesHistoryEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBCrewObjectivesHistoryEntity and CrewAppraisalAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalAttributeLookup.AalId - CRWOBCrewObjectivesHistory.AalIdReviewedBy</summary>
		public virtual IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdReviewedBy
		{
			get
			{	
				// AalIdReviewedBy points to a lookup row, not a user. The review-by value here is
				// a lookup code, separate from CrwIdReviewBy.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewAppraisalAttributeLookup", false);
				relation.AddEntityFieldPair(CrewAppraisalAttributeLookupFields.AalId, CRWOBCrewObjectivesHistoryFields.AalIdReviewedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesHistoryEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBCrewObjectivesHistoryEntity and CRWOBCrewObjectivesEntity over the m:1 relation they have, using the relation between the fields: CRWOBCrewObjective.CojId - CRWOBCrewObjectivesHistory.CojId</summary>
		public virtual IEntityRelation CRWOBCrewObjectivesEntityUsingCojId
		{
			get
			{	
				// The mapped name is the singular "CRWOBCrewObjective", while the entity is
				// CRWOBCrewObjectivesEntity. The names must match the entity's member as written.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWOBCrewObjective", false);
				// CojId on the history is the foreign key. Every history row belongs to at most
				// one objective.
				relation.AddEntityFieldPair(CRWOBCrewObjectivesFields.CojId, CRWOBCrewObjectivesHistoryFields.CojId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesHistoryEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBCrewObjectivesHistoryEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: UserDetail.UsrId - CRWOBCrewObjectivesHistory.CohSupdtUsrId</summary>
		public virtual IEntityRelation UserDetailEntityUsingCohSupdtUsrId
		{
			get
			{	
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "UserDetail", false);
				// The field pair is identical to the VesselUser relation below. Only the target
				// entity differs.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CRWOBCrewObjectivesHistoryFields.CohSupdtUsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesHistoryEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBCrewObjectivesHistoryEntity and VesselUserEntity over the m:1 relation they have, using the relation between the fields: VesselUser.UsrId - CRWOBCrewObjectivesHistory.CohSupdtUsrId</summary>
		public virtual IEntityRelation VesselUserEntityUsingCohSupdtUsrId
		{
			get
			{	
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselUser", false);
				// VesselUser is joined on its UsrId. If that column is not unique in VesselUser,
				// the join can return more than one row per history row.
				relation.AddEntityFieldPair(VesselUserFields.UsrId, CRWOBCrewObjectivesHistoryFields.CohSupdtUsrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBCrewObjectivesHistoryEntity", true);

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
	internal static class StaticCRWOBCrewObjectivesHistoryRelations
	{
		/// <summary>
		/// The two CohSupdtUsrId relations get separate static instances, so syncing treats them as
		/// distinct links.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdReviewByStatic = new CRWOBCrewObjectivesHistoryRelations().CrewPersonalDetailEntityUsingCrwIdReviewBy;
		internal static readonly IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdReviewedByStatic = new CRWOBCrewObjectivesHistoryRelations().CrewAppraisalAttributeLookupEntityUsingAalIdReviewedBy;
		internal static readonly IEntityRelation CRWOBCrewObjectivesEntityUsingCojIdStatic = new CRWOBCrewObjectivesHistoryRelations().CRWOBCrewObjectivesEntityUsingCojId;
		internal static readonly IEntityRelation UserDetailEntityUsingCohSupdtUsrIdStatic = new CRWOBCrewObjectivesHistoryRelations().UserDetailEntityUsingCohSupdtUsrId;
		internal static readonly IEntityRelation VesselUserEntityUsingCohSupdtUsrIdStatic = new CRWOBCrewObjectivesHistoryRelations().VesselUserEntityUsingCohSupdtUsrId;

		/// <summary>CTor</summary>
		static StaticCRWOBCrewObjectivesHistoryRelations()
		{
		}
	}
}
