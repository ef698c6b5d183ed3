namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CRWOBJoiningBrief. </summary>
	public class CRWOBJoiningBriefRelations
	{
		/// <summary>CTor</summary>
		public CRWOBJoiningBriefRelations()
		{
		}

		/// <summary>Gets all relations of the CRWOBJoiningBriefEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// This is the only one-to-many relation here; the other six point from this brief to a
			// single parent row.
			toReturn.Add(this.CRWOBJoiningBriefObjectivesMappingEntityUsingCjbId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwIdBreifingBy);
			toReturn.Add(this.CrewRankEntityUsingRnkIdBriefingBy);
			toReturn.Add(this.CrewAppraisalAttributeLookupEntityUsingAalIdReviewedBy);
			toReturn.Add(this.CrewAppraisalAttributeLookupEntityUsingCjbSubTypeId);
			// UserDetail and VesselUser are both joined on the same CjbSupdtUsrId value, so one
			// superintendent id resolves against two separate user tables.
			toReturn.Add(this.UserDetailEntityUsingCjbSupdtUsrId);
			toReturn.Add(this.VesselUserEntityUsingCjbSupdtUsrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CRWOBJoiningBriefEntity and CRWOBJoiningBriefObjectivesMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBJoiningBrief.CjbId - CRWOBJoiningBriefObjectivesMapping.CjbId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefObjectivesMappingEntityUsingCjbId
		{
			get
			{
				// The true flag marks the brief, the start entity, as the primary-key side,
				// matching the one-to-many direction. The plural name is the collection navigator.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBJoiningBriefObjectivesMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.CjbId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefObjectivesMappingFields.CjbId);
				// The inheritance flags are swapped compared with the many-to-one getters, because
				// the brief is on the other side of the join here.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefObjectivesMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBJoiningBriefEntity and CrewPersonalDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBJoiningBrief.CrwIdBreifingBy - 
		/// CrewPersonalDetail.CrwId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdBreifingBy
		{
			get
			{
				// The foreign-key field is spelled "CrwIdBreifingBy" here. The name must match the
				// field in CRWOBJoiningBriefFields exactly, so it is used as it stands.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.CrwIdBreifingBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBJoiningBriefEntity and CrewRankEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBJoiningBrief.RnkIdBriefingBy - CrewRank.RnkId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdBriefingBy
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.RnkIdBriefingBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBJoiningBriefEntity and CrewAppraisalAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBJoiningBrief.AalIdReviewedBy - 
		/// CrewAppraisalAttributeLookup.AalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdReviewedBy
		{
			get
			{
				// This is the first of two relations to CrewAppraisalAttributeLookup. It joins
				// through AalIdReviewedBy and keeps the plain navigator name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.AalIdReviewedBy);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBJoiningBriefEntity and CrewAppraisalAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBJoiningBrief.CjbSubTypeId - 
		/// CrewAppraisalAttributeLookup.AalId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingCjbSubTypeId
		{
			get
			{
				// The trailing underscore keeps this navigator name distinct from the
				// AalIdReviewedBy relation to the same entity. Two relations between one pair of
				// entities need different names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalAttributeLookup_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalAttributeLookupFields.AalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.CjbSubTypeId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CRWOBJoiningBriefEntity and UserDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBJoiningBrief.CjbSupdtUsrId - UserDetail.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCjbSupdtUsrId
		{
			get
			{
				// Many briefs can share one superintendent user, so this is many-to-one with the
				// brief holding the foreign key.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.CjbSupdtUsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CRWOBJoiningBriefEntity and VesselUserEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBJoiningBrief.CjbSupdtUsrId - VesselUser.UsrId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingCjbSupdtUsrId
		{
			get
			{
				// The same foreign-key field serves as in UserDetailEntityUsingCjbSupdtUsrId, but
				// the join targets VesselUser.UsrId instead.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselUser", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBJoiningBriefFields.CjbSupdtUsrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBJoiningBriefEntity", true);
				return relation;
			}
		}
		
		#endregion
		
		#region Custom Relation code
		/// <summary>Gets the subtype relation for the passed in subtype entity name</summary>
		/// <param name="subTypeEntityName">Subtype entity name to check</param>
		/// <returns>null, as there are no subtype relations</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		} 

		/// <summary>Gets the relation to the supertype</summary>
		/// <returns>null, as there is no supertype relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCRWOBJoiningBriefRelations
	{
		/// <summary>
		/// Each static field is read once from a throwaway relations object, so later calls to the
		/// virtual getters never replace these cached instances.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBJoiningBriefObjectivesMappingEntityUsingCjbIdStatic = new CRWOBJoiningBriefRelations().CRWOBJoiningBriefObjectivesMappingEntityUsingCjbId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdBreifingByStatic = new CRWOBJoiningBriefRelations().CrewPersonalDetailEntityUsingCrwIdBreifingBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdBriefingByStatic = new CRWOBJoiningBriefRelations().CrewRankEntityUsingRnkIdBriefingBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingAalIdReviewedByStatic = new CRWOBJoiningBriefRelations().CrewAppraisalAttributeLookupEntityUsingAalIdReviewedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalAttributeLookupEntityUsingCjbSubTypeIdStatic = new CRWOBJoiningBriefRelations().CrewAppraisalAttributeLookupEntityUsingCjbSubTypeId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCjbSupdtUsrIdStatic = new CRWOBJoiningBriefRelations().UserDetailEntityUsingCjbSupdtUsrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingCjbSupdtUsrIdStatic = new CRWOBJoiningBriefRelations().VesselUserEntityUsingCjbSupdtUsrId;
	}
}
