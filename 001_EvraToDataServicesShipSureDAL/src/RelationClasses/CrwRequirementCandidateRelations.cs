using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwRequirementCandidate. </summary>
	public class CrwRequirementCandidateRelations
	{
		/// <summary>CTor</summary>
		public CrwRequirementCandidateRelations()
		{
		}

		/// <summary>Gets all relations of the CrwRequirementCandidateEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// All five relations are m:1, so the candidate entity holds every foreign key: CrwId,
			// ReqId, SetId, SvlId and RrjId.
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRequirementEntityUsingReqId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.CrewVesselListEntityUsingSvlId);
			toReturn.Add(this.CrwRequirementStatusEntityUsingRrjId);
			return toReturn;
		}



		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwRequirementCandidateEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwRequirementCandidate.CrwId - CrewPersonalDetail.CrwId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get
			{
				// False marks the candidate as the FK side; the navigator is the single
				// "CrewPersonalDetail".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrewPersonalDetail.CrwId, the PK, comes first and the candidate's CrwId, the FK,
				// second.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrwRequirementCandidateFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementCandidateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwRequirementCandidateEntity and CrewRequirementEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwRequirementCandidate.ReqId - CrewRequirement.ReqId
		/// </summary>
		public virtual IEntityRelation CrewRequirementEntityUsingReqId
		{
			get
			{
				// This is m:1 to CrewRequirement over ReqId, with the navigator named
				// "CrewRequirement".
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRequirement", false);
				relation.AddEntityFieldPair(CrewRequirementFields.ReqId, CrwRequirementCandidateFields.ReqId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRequirementEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementCandidateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwRequirementCandidateEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwRequirementCandidate.SetId - CrewServiceDetail.SetId
		/// </summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// This is m:1 to CrewServiceDetail over SetId, the same join that recruitment
				// tracking uses.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrwRequirementCandidateFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementCandidateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwRequirementCandidateEntity and CrewVesselListEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwRequirementCandidate.SvlId - CrewVesselList.SvlId
		/// </summary>
		public virtual IEntityRelation CrewVesselListEntityUsingSvlId
		{
			get
			{
				// This is m:1 to CrewVesselList over SvlId, with the candidate as the FK side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewVesselList", false);
				relation.AddEntityFieldPair(CrewVesselListFields.SvlId, CrwRequirementCandidateFields.SvlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselListEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementCandidateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwRequirementCandidateEntity and CrwRequirementStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwRequirementCandidate.RrjId - CrwRequirementStatus.RrjId
		/// </summary>
		public virtual IEntityRelation CrwRequirementStatusEntityUsingRrjId
		{
			get
			{
				// The navigator name is "CrwRequirementStatu", without the final s; code that
				// looks up this navigator must use that exact string.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwRequirementStatu", false);
				// CrwRequirementStatus.RrjId, the PK, comes first and the candidate's RrjId, the
				// FK, second.
				relation.AddEntityFieldPair(CrwRequirementStatusFields.RrjId, CrwRequirementCandidateFields.RrjId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwRequirementCandidateEntity", true);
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
			// There are no subtypes, so every name yields null.
			return null;
		}


		/// <summary>Gets the SuperType relation running from this entity to its supertype, if there is a supertype relation. If not, it will return null.</summary>
		/// <returns>Found SuperType relation or null if not found</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is always null.
			return null;
		}
		#endregion
	}
}
